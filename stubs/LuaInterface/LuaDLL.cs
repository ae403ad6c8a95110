// Stand-in for the ToLua runtime's LuaDLL (not ToLua itself): the Lua C API members that the
// generated wrappers call, written from those callers, with the work handed to KeraLua (Lua 5.4).
// No member here raises a Lua error from C#: a failed check throws LuaException, which the
// wrappers' catch hands to toluaL_exception.
using System;
using KeraLua;

namespace LuaInterface
{
	/// <summary>A C# function that Lua calls: it reads its arguments from the stack and returns how many results it pushed.</summary>
	public delegate int LuaCSFunction(IntPtr L);

	/// <summary>Marks a method that native Lua calls back; it changes nothing on .NET.</summary>
	[AttributeUsage(AttributeTargets.Method)]
	public sealed class MonoPInvokeCallbackAttribute : Attribute
	{
		public MonoPInvokeCallbackAttribute(Type type)
		{
		}
	}

	/// <summary>The error that a failed check or a failed script raises.</summary>
	public class LuaException : Exception
	{
		public LuaException(string message) : base(message)
		{
		}
	}

	public static class LuaDLL
	{
		public static int lua_gettop(IntPtr L) => Lua.FromIntPtr(L).GetTop();

		public static void lua_pushinteger(IntPtr L, long n) => Lua.FromIntPtr(L).PushInteger(n);

		public static void lua_pushnumber(IntPtr L, double n) => Lua.FromIntPtr(L).PushNumber(n);

		public static void lua_pushboolean(IntPtr L, bool b) => Lua.FromIntPtr(L).PushBoolean(b);

		public static void lua_pushlightuserdata(IntPtr L, IntPtr p) => Lua.FromIntPtr(L).PushLightUserData(p);

		public static void lua_pushstring(IntPtr L, string s)
		{
			Lua lua = Lua.FromIntPtr(L);
			if (s == null)
				lua.PushNil();
			else
				lua.PushString(s);
		}

		public static double luaL_checknumber(IntPtr L, int pos)
		{
			Lua lua = ToLua.CheckType(L, pos, LuaType.Number, "number");
			return lua.ToNumber(pos);
		}

		public static bool luaL_checkboolean(IntPtr L, int pos)
		{
			Lua lua = ToLua.CheckType(L, pos, LuaType.Boolean, "boolean");
			return lua.ToBoolean(pos);
		}

		/// <summary>A Lua integer keeps all its 64 bits; a float goes through a double.</summary>
		public static ulong tolua_checkuint64(IntPtr L, int pos)
		{
			Lua lua = ToLua.CheckType(L, pos, LuaType.Number, "number");
			return lua.IsInteger(pos) ? (ulong)lua.ToInteger(pos) : (ulong)lua.ToNumber(pos);
		}

		/// <summary>
		/// Leaves the error marker and the message on the stack: the two results that the function
		/// returns. The Lua guard around every registered function then calls error() with the message.
		/// </summary>
		public static int luaL_throw(IntPtr L, string message)
		{
			Lua lua = Lua.FromIntPtr(L);
			lua.GetField(LuaRegistry.Index, LuaState.ErrorMarker);
			lua.PushString(message);
			return 2;
		}

		public static int toluaL_exception(IntPtr L, Exception e) => luaL_throw(L, e.Message);
	}
}
