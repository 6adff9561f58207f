/*
 * Exposes EntryLoader.BattleParameterConfigEntry to Lua as a BaeConfig subclass with a New
 * constructor that takes no arguments, __tostring, an int id and a float value. Callbacks follow
 * the shared ToLua wrapper pattern: the instance is in slot 1, the new value is in slot 2, and
 * exceptions become Lua errors.
 */
using System;
using LuaInterface;

public class EntryLoader_BattleParameterConfigEntryWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(EntryLoader.BattleParameterConfigEntry), typeof(EntryLoader.BaeConfig));
		L.RegFunction("New", new LuaCSFunction(_CreateEntryLoader_BattleParameterConfigEntry));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("id", new LuaCSFunction(get_id), new LuaCSFunction(set_id));
		L.RegVar("value", new LuaCSFunction(get_value), new LuaCSFunction(set_value));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateEntryLoader_BattleParameterConfigEntry(IntPtr L)
	{
		try
		{
			// New(x) or the colon form leaves count above zero and raises "invalid arguments".
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				EntryLoader.BattleParameterConfigEntry obj = new EntryLoader.BattleParameterConfigEntry();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: EntryLoader.BattleParameterConfigEntry.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			EntryLoader.BattleParameterConfigEntry o = (EntryLoader.BattleParameterConfigEntry)obj;
			int ret = o.id;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index id on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_value(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			EntryLoader.BattleParameterConfigEntry o = (EntryLoader.BattleParameterConfigEntry)obj;
			float ret = o.value;
			// The float is widened to a double for Lua, so a stored 0.1f reads back in Lua as
			// about 0.10000000149, not 0.1.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index value on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			EntryLoader.BattleParameterConfigEntry o = (EntryLoader.BattleParameterConfigEntry)obj;
			// The cast truncates toward zero, so setting id to 7.6 stores 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.id = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index id on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_value(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			EntryLoader.BattleParameterConfigEntry o = (EntryLoader.BattleParameterConfigEntry)obj;
			// Casting to float rounds the Lua double to the nearest float, so a value that is set
			// and then read back can differ slightly from what Lua assigned.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			o.value = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index value on a nil value" : e.Message);
		}
	}
}
