/*
 * Exposes EntryLoader.BattleChatConfigEntry to Lua with the same ToLua pattern as the other entry
 * wrappers. Register declares the class on top of BaeConfig and binds New, __tostring and four
 * fields: two ints (id, dialogueType) and two strings (content, spriteName). Getters read the
 * instance from slot 1 and push one value. Setters read the new value from slot 2 and push
 * nothing. Each callback catches C# exceptions and reports them as Lua errors, with a nil-specific
 * message when the instance is missing.
 */
using System;
using LuaInterface;
using static EntryLoader;

public class EntryLoader_BattleChatConfigEntryWrap
{
	public static void Register(LuaState L)
	{
		// BaeConfig is the Lua-side base type, as it is for the other config entries.
		L.BeginClass(typeof(EntryLoader.BattleChatConfigEntry), typeof(EntryLoader.BaeConfig));
		L.RegFunction("New", new LuaCSFunction(_CreateEntryLoader_BattleChatConfigEntry));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("id", new LuaCSFunction(get_id), new LuaCSFunction(set_id));
		L.RegVar("content", new LuaCSFunction(get_content), new LuaCSFunction(set_content));
		L.RegVar("spriteName", new LuaCSFunction(get_spriteName), new LuaCSFunction(set_spriteName));
		L.RegVar("dialogueType", new LuaCSFunction(get_dialogueType), new LuaCSFunction(set_dialogueType));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateEntryLoader_BattleChatConfigEntry(IntPtr L)
	{
		try
		{
			// Only a call with no arguments builds an entry; BattleChatConfigEntry:New() passes
			// the class table and is rejected.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				EntryLoader.BattleChatConfigEntry obj = new EntryLoader.BattleChatConfigEntry();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: EntryLoader.BattleChatConfigEntry.New");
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
			// A nil slot 1 gives a null o, so the field read throws and the catch reports the nil
			// message. A different object type fails here at the cast and reports the cast error's
			// message.
			EntryLoader.BattleChatConfigEntry o = (EntryLoader.BattleChatConfigEntry)obj;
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
	static int get_content(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			EntryLoader.BattleChatConfigEntry o = (EntryLoader.BattleChatConfigEntry)obj;
			string ret = o.content;
			// content is pushed as a Lua string; spriteName below works the same way.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index content on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_spriteName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			EntryLoader.BattleChatConfigEntry o = (EntryLoader.BattleChatConfigEntry)obj;
			string ret = o.spriteName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index spriteName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dialogueType(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			EntryLoader.BattleChatConfigEntry o = (EntryLoader.BattleChatConfigEntry)obj;
			// dialogueType is an int, so it goes back through lua_pushinteger like id.
			int ret = o.dialogueType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index dialogueType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			EntryLoader.BattleChatConfigEntry o = (EntryLoader.BattleChatConfigEntry)obj;
			// luaL_checknumber rejects anything that is not a number; the cast then truncates, so
			// 2.8 stores 2.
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
	static int set_content(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			EntryLoader.BattleChatConfigEntry o = (EntryLoader.BattleChatConfigEntry)obj;
			// The string is validated before assignment, so a failed check leaves the old content
			// in place.
			string arg0 = ToLua.CheckString(L, 2);
			o.content = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index content on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_spriteName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			EntryLoader.BattleChatConfigEntry o = (EntryLoader.BattleChatConfigEntry)obj;
			string arg0 = ToLua.CheckString(L, 2);
			o.spriteName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index spriteName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dialogueType(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			EntryLoader.BattleChatConfigEntry o = (EntryLoader.BattleChatConfigEntry)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Same truncating conversion as set_id: a Lua value of -1.9 becomes -1.
			o.dialogueType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index dialogueType on a nil value" : e.Message);
		}
	}
}
