// Stand-in for the ToLua runtime's LuaState (not ToLua itself): a real Lua 5.4 state from KeraLua
// with the standard libraries, the class tables that generated wrappers register, and the running
// of a Lua file or string for the host.
using System;
using System.Collections.Generic;
using KeraLua;

namespace LuaInterface
{
	public class LuaState : IDisposable
	{
		// Registry keys: the marker that a failed C# function returns first, the userdata made for
		// each managed object, and the factory of the guard around every registered function.
		internal const string ErrorMarker = "tolua_error";
		internal const string ObjectCache = "tolua_objects";
		const string GuardFactory = "tolua_guard";

		// Raising a Lua error from C# would longjmp through managed frames, so the C# function
		// returns the marker and a message, and this Lua guard raises the error for it.
		const string Guard = @"local marker, f = ...
local function check(...)
	if (...) == marker then error(select(2, ...), 2) end
	return ...
end
return function(...) return check(f(...)) end";

		readonly Lua lua = new Lua();
		// Lua calls these through native pointers: keep them from the garbage collector.
		readonly List<LuaFunction> functions = new List<LuaFunction>();

		public LuaState()
		{
			lua.Encoding = System.Text.Encoding.UTF8;
			lua.NewTable();
			lua.SetField((int)LuaRegistry.Index, ErrorMarker);
			lua.NewTable();
			lua.SetField((int)LuaRegistry.Index, ObjectCache);
			lua.LoadString(Guard, "guard");
			lua.SetField((int)LuaRegistry.Index, GuardFactory);
		}

		/// <summary>
		/// Opens the class table of a type, reached from Lua as Namespace.Name (or the name given);
		/// it is also the metatable of the objects pushed for that type. Leaves it on the stack.
		/// </summary>
		public void BeginClass(Type type, Type baseType, string name = null)
		{
			lua.PushGlobalTable();
			foreach (string part in (type.Namespace ?? "").Split('.', StringSplitOptions.RemoveEmptyEntries))
			{
				lua.GetSubTable(-1, part);
				lua.Remove(-2);
			}
			lua.NewMetaTable(type.FullName);
			lua.PushCopy(-1);
			lua.SetField(-2, "__index");
			lua.PushCopy(-1);
			lua.SetField(-3, name ?? type.Name);
			lua.Remove(-2);
		}

		public void RegFunction(string name, LuaCSFunction func)
		{
			LuaFunction f = func.Invoke;
			functions.Add(f);
			lua.GetField(LuaRegistry.Index, GuardFactory);
			lua.GetField(LuaRegistry.Index, ErrorMarker);
			lua.PushCFunction(f);
			lua.Call(2, 1);
			lua.SetField(-2, name);
		}

		public void EndClass() => lua.Pop(1);

		/// <summary>An enum's class table, holding each value under its name, as ToLua.Push gives it.</summary>
		public void RegEnum(Type type)
		{
			BeginClass(type, null);
			RegFunction("__tostring", ToLua.op_ToString);
			foreach (string name in Enum.GetNames(type))
			{
				ToLua.PushObject(lua.Handle, Enum.Parse(type, name));
				lua.SetField(-2, name);
			}
			EndClass();
		}

		public void DoFile(string fileName) => Run(lua.LoadFile(fileName));

		public void DoString(string chunk, string chunkName = "chunk") => Run(lua.LoadString(chunk, chunkName));

		/// <summary>Runs the loaded chunk; a Lua error becomes a LuaException with its message.</summary>
		void Run(LuaStatus status)
		{
			if (status == LuaStatus.OK)
				status = lua.PCall(0, 0, 0);
			if (status != LuaStatus.OK)
			{
				string message = lua.ToString(-1, false);
				lua.Pop(1);
				throw new LuaException(message);
			}
		}

		public void Dispose() => lua.Dispose();
	}
}
