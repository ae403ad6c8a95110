// Stand-in for the ToLua runtime's ToLua and StackTraits (not ToLua itself): the checks and pushes
// that the generated wrappers call, written from those callers, over KeraLua (Lua 5.4).
// Objects and enum values cross as full userdata that hold an index into one list of managed
// objects; each Lua state keeps the userdata it made for an index, so one object is always the
// same userdata and enum values compare with == by value.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using KeraLua;

namespace LuaInterface
{
	public static class ToLua
	{
		static readonly List<object> objects = new List<object>();
		static readonly Dictionary<object, int> ids = new Dictionary<object, int>();

		public static void CheckArgsCount(IntPtr L, int count)
		{
			int top = LuaDLL.lua_gettop(L);
			if (top != count)
				throw new LuaException($"wrong number of arguments: {count} expected, got {top}");
		}

		public static string CheckString(IntPtr L, int pos) => CheckType(L, pos, LuaType.String, "string").ToString(pos, false);

		public static byte[] CheckByteBuffer(IntPtr L, int pos) => CheckType(L, pos, LuaType.String, "string").ToBuffer(pos, false);

		public static string[] CheckStringArray(IntPtr L, int pos)
		{
			Lua lua = CheckType(L, pos, LuaType.Table, "string[]");
			string[] array = new string[lua.RawLen(pos)];
			for (int i = 0; i < array.Length; i++)
			{
				LuaType type = lua.RawGetInteger(pos, i + 1);
				array[i] = lua.ToString(-1, false);
				lua.Pop(1);
				if (type != LuaType.String)
					throw ArgError(lua, pos, "string[]");
			}
			return array;
		}

		/// <summary>A light userdata, or nil for IntPtr.Zero.</summary>
		public static IntPtr CheckIntPtr(IntPtr L, int pos)
		{
			Lua lua = Lua.FromIntPtr(L);
			if (lua.IsNil(pos))
				return IntPtr.Zero;
			return CheckType(L, pos, LuaType.LightUserData, "light userdata").ToUserData(pos);
		}

		public static T CheckObject<T>(IntPtr L, int pos) => (T)CheckObject(L, pos, typeof(T));

		/// <summary>The managed object behind a userdata of this binding; a plain number is no enum value.</summary>
		public static object CheckObject(IntPtr L, int pos, Type type)
		{
			Lua lua = Lua.FromIntPtr(L);
			object o = ToObject(lua, pos);
			if (!type.IsInstanceOfType(o))
				throw ArgError(lua, pos, type.FullName);
			return o;
		}

		public static void Push(IntPtr L, Enum e) => PushObject(L, e);

		/// <summary>Pushes the userdata of the object, made on first use, with its type's class table as metatable.</summary>
		public static void PushObject(IntPtr L, object o)
		{
			Lua lua = Lua.FromIntPtr(L);
			if (o == null)
			{
				lua.PushNil();
				return;
			}
			int id;
			lock (objects)
			{
				if (!ids.TryGetValue(o, out id))
				{
					id = objects.Count;
					objects.Add(o);
					ids.Add(o, id);
				}
			}
			lua.GetField(LuaRegistry.Index, LuaState.ObjectCache);
			if (lua.RawGetInteger(-1, id) == LuaType.Nil)
			{
				lua.Pop(1);
				Marshal.WriteInt32(lua.NewUserData(sizeof(int)), id);
				lua.NewMetaTable(o.GetType().FullName);
				lua.SetMetaTable(-2);
				lua.PushCopy(-1);
				lua.RawSetInteger(-3, id);
			}
			lua.Remove(-2);
		}

		/// <summary>Pushes a struct as a Lua table of its public fields, which are numbers.</summary>
		public static void PushValue<T>(IntPtr L, T value) where T : struct
		{
			Lua lua = Lua.FromIntPtr(L);
			lua.NewTable();
			foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				object v = field.GetValue(value);
				if (v is float || v is double)
					lua.PushNumber(Convert.ToDouble(v));
				else
					lua.PushInteger(v is ulong u ? (long)u : Convert.ToInt64(v));
				lua.SetField(-2, field.Name);
			}
		}

		/// <summary>__tostring: the managed object's ToString(), which names a type or an enum value.</summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		public static int op_ToString(IntPtr L)
		{
			LuaDLL.lua_pushstring(L, ToObject(Lua.FromIntPtr(L), 1)?.ToString());
			return 1;
		}

		internal static Lua CheckType(IntPtr L, int pos, LuaType type, string expected)
		{
			Lua lua = Lua.FromIntPtr(L);
			if (lua.Type(pos) != type)
				throw ArgError(lua, pos, expected);
			return lua;
		}

		internal static LuaException ArgError(Lua lua, int pos, string expected)
		{
			string got = lua.GetMetaField(pos, "__name") == LuaType.String ? lua.ToString(-1, false) : null;
			if (got != null)
				lua.Pop(1);
			return new LuaException($"bad argument #{pos} ({expected} expected, got {got ?? lua.TypeName(pos)})");
		}

		static object ToObject(Lua lua, int pos)
		{
			if (lua.Type(pos) != LuaType.UserData || lua.RawLen(pos) != sizeof(int))
				return null;
			int id = Marshal.ReadInt32(lua.ToUserData(pos));
			lua.GetField(LuaRegistry.Index, LuaState.ObjectCache);
			lua.RawGetInteger(-1, id);
			bool ours = lua.RawEqual(-1, pos);
			lua.Pop(2);
			lock (objects)
				return ours ? objects[id] : null;
		}
	}

	public static class StackTraits<T> where T : struct
	{
		/// <summary>Reads a struct from a Lua table of its public number fields; nil reads as the default struct.</summary>
		public static T Check(IntPtr L, int pos)
		{
			Lua lua = Lua.FromIntPtr(L);
			object o = default(T);
			if (lua.IsNil(pos))
				return (T)o;
			ToLua.CheckType(L, pos, LuaType.Table, typeof(T).FullName);
			foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				LuaType type = lua.GetField(pos, field.Name);
				if (type != LuaType.Nil)
				{
					if (type != LuaType.Number)
						throw ToLua.ArgError(lua, pos, typeof(T).FullName);
					object v = lua.IsInteger(-1) ? lua.ToInteger(-1) : (object)lua.ToNumber(-1);
					// A ulong crosses as a Lua integer holding its 64 bits, as PushValue and tolua_checkuint64 take it.
					field.SetValue(o, v is long l && field.FieldType == typeof(ulong) ? (ulong)l : Convert.ChangeType(v, field.FieldType));
				}
				lua.Pop(1);
			}
			return (T)o;
		}
	}
}
