using System;
using LuaInterface;

/// <summary>
/// The host's part: a LuaState with the binding registered, running the Lua file named on the
/// command line. A Lua error, or no file named, prints a message to stderr and exits 1.
/// </summary>
public static class Program
{
	public static int Main(string[] args)
	{
		if (args.Length == 0)
		{
			Console.Error.WriteLine("usage: example <script.lua>");
			return 1;
		}
		using LuaState L = new LuaState();
		LuaBinder.Bind(L);
		try
		{
			L.DoFile(args[0]);
			return 0;
		}
		catch (LuaException e)
		{
			Console.Error.WriteLine(e.Message);
			return 1;
		}
	}
}
