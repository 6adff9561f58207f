/*
 * Registers EntryLoader.BaeConfig with Lua as a class rooted at System.Object, with only a New
 * constructor that takes no arguments and __tostring. The config entry wrappers name it as their
 * base type.
 */
using System;
using LuaInterface;

public class EntryLoader_BaeConfigWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(EntryLoader.BaeConfig), typeof(System.Object));
		L.RegFunction("New", new LuaCSFunction(_CreateEntryLoader_BaeConfig));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateEntryLoader_BaeConfig(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Any argument, including the class table passed by colon syntax, makes the call fail.
			if (count == 0)
			{
				EntryLoader.BaeConfig obj = new EntryLoader.BaeConfig();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: EntryLoader.BaeConfig.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
