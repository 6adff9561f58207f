/// <summary>
/// Exposes EntryLoader.OfficialMatchConfigEntry to Lua through the ToLua binding. Register must be
/// given a LuaState; it builds the Lua class with a zero-argument New constructor, a tostring hook
/// and eleven read/write fields. Each field is backed by a pair of static callbacks. A getter reads
/// the entry at Lua stack slot 1 and pushes one value; a setter reads the entry at slot 1 and the
/// new value at slot 2 and pushes nothing. The callbacks keep no state of their own, and any C#
/// exception, including one from a nil or wrong-typed entry, is caught and turned into a Lua error.
/// </summary>
public class EntryLoader_OfficialMatchConfigEntryWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegFunction and RegVar call must come between BeginClass and EndClass so it lands
		// on this class's table. Naming BaeConfig as the base type links this class to that type's
		// registration, so members declared there can be reached from Lua too.
		L.BeginClass(typeof(EntryLoader.OfficialMatchConfigEntry), typeof(global::EntryLoader.BaeConfig));
		// Lua code creates entries by calling New on the class table;
		// _CreateEntryLoader_OfficialMatchConfigEntry accepts only the no-argument form.
		L.RegFunction("New", _CreateEntryLoader_OfficialMatchConfigEntry);
		// Lets tostring(entry) in Lua produce the C# object's ToString text instead of a raw
		// userdata address.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter, so reading entry.id in Lua runs get_id and
		// assigning entry.id = 5 runs set_id with the entry and 5 on the stack.
		L.RegVar("id", get_id, set_id);
		L.RegVar("name", get_name, set_name);
		L.RegVar("openTime", get_openTime, set_openTime);
		L.RegVar("closeTime", get_closeTime, set_closeTime);
		L.RegVar("findPlayerTime", get_findPlayerTime, set_findPlayerTime);
		L.RegVar("createRobotTime", get_createRobotTime, set_createRobotTime);
		L.RegVar("map", get_map, set_map);
		L.RegVar("cost", get_cost, set_cost);
		L.RegVar("playerNum", get_playerNum, set_playerNum);
		L.RegVar("round", get_round, set_round);
		L.RegVar("reward", get_reward, set_reward);
		// Closes the class; a RegVar added after this line would not be attached to
		// OfficialMatchConfigEntry.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method for use as a native Lua callback, which ahead-of-time
	/// compiled builds rely on. Every callback below carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateEntryLoader_OfficialMatchConfigEntry(System.IntPtr L)
	{
		try
		{
			// lua_gettop returns how many arguments Lua passed, so New() gives 0 and New(1) gives
			// 1.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only an empty argument list builds an entry, and its fields start with C# default
			// values until Lua sets them.
			if (count == 0)
			{
				EntryLoader.OfficialMatchConfigEntry obj = new EntryLoader.OfficialMatchConfigEntry();
				// Pushes the new entry as userdata; returning 1 tells Lua that one result is on
				// the stack.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument count other than zero raises a Lua error naming the constructor, so
				// no object is created.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: EntryLoader.OfficialMatchConfigEntry.New");
			}
		}
		catch (System.Exception e)
		{
			// Converts a C# exception from the constructor into a Lua error so it does not cross
			// back into native code.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_id(System.IntPtr L)
	{
		// o is declared outside the try so the catch block can still tell whether slot 1 held nil.
		object o = null;
		EntryLoader.OfficialMatchConfigEntry obj = null;
		int ret = 0;

		try
		{
			// Slot 1 holds the receiver; for entry.id Lua passes the entry itself there.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A nil slot gives null, and casting null succeeds, so the failure surfaces one line
			// later as a NullReferenceException. A non-null object of another type fails here with
			// InvalidCastException.
			obj = (EntryLoader.OfficialMatchConfigEntry)o;
			ret = obj.id;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// With o null the Lua error reads "attempt to index id on a nil value"; with a
			// wrong-typed object it carries the cast exception's own message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index id on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_name(System.IntPtr L)
	{
		object o = null;
		EntryLoader.OfficialMatchConfigEntry obj = null;
		string ret = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			obj = (EntryLoader.OfficialMatchConfigEntry)o;
			ret = obj.name;
			// The value goes to Lua as a string, so Lua sees name as text and not as a number.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index name on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_openTime(System.IntPtr L)
	{
		object o = null;
		EntryLoader.OfficialMatchConfigEntry obj = null;
		string ret = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			obj = (EntryLoader.OfficialMatchConfigEntry)o;
			// openTime is read back as a string, so Lua gets the stored text and no time
			// conversion takes place.
			ret = obj.openTime;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index openTime on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_closeTime(System.IntPtr L)
	{
		object o = null;
		EntryLoader.OfficialMatchConfigEntry obj = null;
		string ret = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			obj = (EntryLoader.OfficialMatchConfigEntry)o;
			ret = obj.closeTime;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index closeTime on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_findPlayerTime(System.IntPtr L)
	{
		object o = null;
		EntryLoader.OfficialMatchConfigEntry obj = null;
		int ret = 0;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			obj = (EntryLoader.OfficialMatchConfigEntry)o;
			// findPlayerTime is an int field and reaches Lua as an integer, unlike openTime and
			// closeTime, which are strings.
			ret = obj.findPlayerTime;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index findPlayerTime on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_createRobotTime(System.IntPtr L)
	{
		object o = null;
		EntryLoader.OfficialMatchConfigEntry obj = null;
		int ret = 0;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			obj = (EntryLoader.OfficialMatchConfigEntry)o;
			ret = obj.createRobotTime;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index createRobotTime on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_map(System.IntPtr L)
	{
		object o = null;
		EntryLoader.OfficialMatchConfigEntry obj = null;
		int ret = 0;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			obj = (EntryLoader.OfficialMatchConfigEntry)o;
			ret = obj.map;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index map on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_cost(System.IntPtr L)
	{
		object o = null;
		EntryLoader.OfficialMatchConfigEntry obj = null;
		int ret = 0;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			obj = (EntryLoader.OfficialMatchConfigEntry)o;
			ret = obj.cost;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cost on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_playerNum(System.IntPtr L)
	{
		object o = null;
		EntryLoader.OfficialMatchConfigEntry obj = null;
		int ret = 0;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			obj = (EntryLoader.OfficialMatchConfigEntry)o;
			ret = obj.playerNum;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index playerNum on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_round(System.IntPtr L)
	{
		object o = null;
		EntryLoader.OfficialMatchConfigEntry obj = null;
		int ret = 0;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			obj = (EntryLoader.OfficialMatchConfigEntry)o;
			ret = obj.round;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index round on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_reward(System.IntPtr L)
	{
		object o = null;
		EntryLoader.OfficialMatchConfigEntry obj = null;
		// reward is the only field of array type, so its getter and setter use the array helpers
		// rather than the scalar push and check calls.
		string[] ret = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			obj = (EntryLoader.OfficialMatchConfigEntry)o;
			ret = obj.reward;
			// ToLua.Push hands the string[] to Lua in whatever form the binding uses for arrays;
			// Lua receives this one value.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index reward on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_id(System.IntPtr L)
	{
		object o = null;
		EntryLoader.OfficialMatchConfigEntry obj = null;
		int arg0 = 0;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			obj = (EntryLoader.OfficialMatchConfigEntry)o;
			// luaL_checknumber raises a Lua error if slot 2 is not a number. The cast to int
			// truncates toward zero, so 3.9 becomes 3 and -2.5 becomes -2, and a value outside the
			// int range gives an unspecified result.
			arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			// A setter returns 0 because it pushes no results back to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			// A wrong type in slot 2 raises its Lua error inside luaL_checknumber; this catch
			// handles C# exceptions such as a nil or wrong-typed entry in slot 1.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index id on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_name(System.IntPtr L)
	{
		object o = null;
		EntryLoader.OfficialMatchConfigEntry obj = null;
		string arg0 = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			obj = (EntryLoader.OfficialMatchConfigEntry)o;
			// CheckString reads slot 2 as the new name and rejects values it cannot take as a
			// string.
			arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index name on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_openTime(System.IntPtr L)
	{
		object o = null;
		EntryLoader.OfficialMatchConfigEntry obj = null;
		string arg0 = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			obj = (EntryLoader.OfficialMatchConfigEntry)o;
			arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.openTime = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index openTime on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_closeTime(System.IntPtr L)
	{
		object o = null;
		EntryLoader.OfficialMatchConfigEntry obj = null;
		string arg0 = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			obj = (EntryLoader.OfficialMatchConfigEntry)o;
			// closeTime is set from a string just like openTime, and nothing here compares the two
			// values or checks their order.
			arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.closeTime = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index closeTime on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_findPlayerTime(System.IntPtr L)
	{
		object o = null;
		EntryLoader.OfficialMatchConfigEntry obj = null;
		int arg0 = 0;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			obj = (EntryLoader.OfficialMatchConfigEntry)o;
			arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.findPlayerTime = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index findPlayerTime on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_createRobotTime(System.IntPtr L)
	{
		object o = null;
		EntryLoader.OfficialMatchConfigEntry obj = null;
		int arg0 = 0;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			obj = (EntryLoader.OfficialMatchConfigEntry)o;
			// The same truncating int cast as set_id applies, so assigning createRobotTime = 10.8
			// from Lua stores 10.
			arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.createRobotTime = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index createRobotTime on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_map(System.IntPtr L)
	{
		object o = null;
		EntryLoader.OfficialMatchConfigEntry obj = null;
		int arg0 = 0;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			obj = (EntryLoader.OfficialMatchConfigEntry)o;
			// map is stored as a plain int; nothing here checks the value against any range.
			arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.map = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index map on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_cost(System.IntPtr L)
	{
		object o = null;
		EntryLoader.OfficialMatchConfigEntry obj = null;
		int arg0 = 0;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			obj = (EntryLoader.OfficialMatchConfigEntry)o;
			arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.cost = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cost on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_playerNum(System.IntPtr L)
	{
		object o = null;
		EntryLoader.OfficialMatchConfigEntry obj = null;
		int arg0 = 0;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			obj = (EntryLoader.OfficialMatchConfigEntry)o;
			// playerNum is taken as given, so zero or negative numbers are stored unchanged.
			arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.playerNum = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index playerNum on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_round(System.IntPtr L)
	{
		object o = null;
		EntryLoader.OfficialMatchConfigEntry obj = null;
		int arg0 = 0;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			obj = (EntryLoader.OfficialMatchConfigEntry)o;
			// round is also truncated toward zero, so round = 1.5 stores 1.
			arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.round = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index round on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_reward(System.IntPtr L)
	{
		object o = null;
		EntryLoader.OfficialMatchConfigEntry obj = null;
		string[] arg0 = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			obj = (EntryLoader.OfficialMatchConfigEntry)o;
			// CheckStringArray reads slot 2 as a string array. The resulting array replaces the
			// whole reward value; no existing elements are kept.
			arg0 = LuaInterface.ToLua.CheckStringArray(L, 2);
			obj.reward = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// As in every accessor, a nil entry in slot 1 yields the "attempt to index reward on a
			// nil value" message, and other failures pass along the exception's own text.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index reward on a nil value" : e.Message);
		}
	}
}
