/*
 * Exposes EntryLoader.AvaterConfigEntry to Lua through ToLua. Register builds a Lua class based on
 * BaeConfig, with a New constructor that takes no arguments, a __tostring hook, and a getter and
 * setter for each of eight fields. Each callback gets the raw Lua state, reads the target instance
 * from stack slot 1, and returns how many values it pushed: 1 for New and the getters, 0 for the
 * setters. C# exceptions raised inside a callback are caught and turned into Lua errors by
 * LuaDLL.toluaL_exception, with a special message when slot 1 held no object.
 */
using System;
using LuaInterface;
using static EntryLoader;

public class EntryLoader_AvaterConfigEntryWrap
{
	/// <summary>
	/// The RegVar calls map each Lua field name to a getter and setter below, so reading entry.id
	/// in Lua runs get_id and assigning to it runs set_id.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Names BaeConfig as the base type, tying this class into the hierarchy registered by
		// EntryLoader_BaeConfigWrap; everything registered before EndClass belongs to this class.
		L.BeginClass(typeof(EntryLoader.AvaterConfigEntry), typeof(EntryLoader.BaeConfig));
		L.RegFunction("New", new LuaCSFunction(_CreateEntryLoader_AvaterConfigEntry));
		// Sends Lua's tostring() on an instance to the shared ToLua helper instead of a formatter
		// written for this class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("id", new LuaCSFunction(get_id), new LuaCSFunction(set_id));
		L.RegVar("iconName", new LuaCSFunction(get_iconName), new LuaCSFunction(set_iconName));
		L.RegVar("bundelName", new LuaCSFunction(get_bundelName), new LuaCSFunction(set_bundelName));
		L.RegVar("avaterType", new LuaCSFunction(get_avaterType), new LuaCSFunction(set_avaterType));
		L.RegVar("avaterName", new LuaCSFunction(get_avaterName), new LuaCSFunction(set_avaterName));
		L.RegVar("avaterSex", new LuaCSFunction(get_avaterSex), new LuaCSFunction(set_avaterSex));
		L.RegVar("avaterDepth", new LuaCSFunction(get_avaterDepth), new LuaCSFunction(set_avaterDepth));
		L.RegVar("avaterDefaultWear", new LuaCSFunction(get_avaterDefaultWear), new LuaCSFunction(set_avaterDefaultWear));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as a native callback target, which AOT runtimes such
	/// as IL2CPP require for delegates handed to native Lua code.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateEntryLoader_AvaterConfigEntry(IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count. Only the call with no arguments is accepted:
			// AvaterConfigEntry.New() succeeds, while New(x) or the colon form
			// AvaterConfigEntry:New(), which passes the class table as an argument, reaches the
			// error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				EntryLoader.AvaterConfigEntry obj = new EntryLoader.AvaterConfigEntry();
				// Pushes the new C# object as Lua userdata; returning 1 tells Lua that one result
				// is on the stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: EntryLoader.AvaterConfigEntry.New");
			}
		}
		catch(Exception e)
		{
			// Turns an exception from the constructor into a Lua error instead of letting it
			// unwind through native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Every getter here follows the same pattern. Slot 1 holds the instance. If it was nil, obj is
	/// null and reading the field throws, so the catch reports "attempt to index id on a nil
	/// value". If it holds some other type, the cast throws and that exception's message is
	/// reported instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			EntryLoader.AvaterConfigEntry o = (EntryLoader.AvaterConfigEntry)obj;
			int ret = o.id;
			// Int fields go back as Lua integers; the string fields below use lua_pushstring
			// instead.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index id on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iconName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			EntryLoader.AvaterConfigEntry o = (EntryLoader.AvaterConfigEntry)obj;
			// Same getter pattern as get_id, but the field is a string and is pushed with
			// lua_pushstring.
			string ret = o.iconName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index iconName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bundelName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			EntryLoader.AvaterConfigEntry o = (EntryLoader.AvaterConfigEntry)obj;
			string ret = o.bundelName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index bundelName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_avaterType(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			EntryLoader.AvaterConfigEntry o = (EntryLoader.AvaterConfigEntry)obj;
			int ret = o.avaterType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index avaterType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_avaterName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			EntryLoader.AvaterConfigEntry o = (EntryLoader.AvaterConfigEntry)obj;
			string ret = o.avaterName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index avaterName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_avaterSex(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			EntryLoader.AvaterConfigEntry o = (EntryLoader.AvaterConfigEntry)obj;
			int ret = o.avaterSex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index avaterSex on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_avaterDepth(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			EntryLoader.AvaterConfigEntry o = (EntryLoader.AvaterConfigEntry)obj;
			int ret = o.avaterDepth;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index avaterDepth on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_avaterDefaultWear(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			EntryLoader.AvaterConfigEntry o = (EntryLoader.AvaterConfigEntry)obj;
			// Reads avaterDefaultWear with the same nil and wrong-type handling as the other
			// getters.
			string ret = o.avaterDefaultWear;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index avaterDefaultWear on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Every int setter follows this pattern. Argument 2 must be a number, or luaL_checknumber
	/// raises a Lua error and the field stays unchanged. The double is then cast to int, which
	/// truncates toward zero, so assigning 3.9 from Lua stores 3 and assigning -2.5 stores -2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			EntryLoader.AvaterConfigEntry o = (EntryLoader.AvaterConfigEntry)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.id = arg0;
			// Returning 0 means an assignment pushes no results back to Lua.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index id on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iconName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			EntryLoader.AvaterConfigEntry o = (EntryLoader.AvaterConfigEntry)obj;
			// The string is checked before the field is overwritten, so on a type mismatch
			// iconName keeps its old value.
			string arg0 = ToLua.CheckString(L, 2);
			o.iconName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index iconName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_bundelName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			EntryLoader.AvaterConfigEntry o = (EntryLoader.AvaterConfigEntry)obj;
			string arg0 = ToLua.CheckString(L, 2);
			o.bundelName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index bundelName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_avaterType(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			EntryLoader.AvaterConfigEntry o = (EntryLoader.AvaterConfigEntry)obj;
			// avaterType gets the same truncation as id: assigning 1.5 stores 1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.avaterType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index avaterType on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_avaterName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			EntryLoader.AvaterConfigEntry o = (EntryLoader.AvaterConfigEntry)obj;
			string arg0 = ToLua.CheckString(L, 2);
			o.avaterName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index avaterName on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_avaterSex(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			EntryLoader.AvaterConfigEntry o = (EntryLoader.AvaterConfigEntry)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.avaterSex = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index avaterSex on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_avaterDepth(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			EntryLoader.AvaterConfigEntry o = (EntryLoader.AvaterConfigEntry)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.avaterDepth = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index avaterDepth on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_avaterDefaultWear(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			EntryLoader.AvaterConfigEntry o = (EntryLoader.AvaterConfigEntry)obj;
			string arg0 = ToLua.CheckString(L, 2);
			// The last string setter; like the others, it assigns only after ToLua.CheckString has
			// accepted argument 2.
			o.avaterDefaultWear = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index avaterDefaultWear on a nil value" : e.Message);
		}
	}
}
