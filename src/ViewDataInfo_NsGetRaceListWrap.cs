/*
 * Exposes the C# class ViewDataInfo.NsGetRaceList to Lua through ToLua, so scripts can build
 * instances and read or write six of its members as plain fields. Register is called once with a
 * LuaState and binds a constructor, a __tostring handler and one getter/setter pair per member.
 * Each callback reads its receiver from Lua stack slot 1 and, for setters, the new value from slot
 * 2. Any C# exception is turned into a Lua error instead of escaping through the native boundary.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class ViewDataInfo_NsGetRaceListWrap
{
	/// <summary>
	/// Registration happens between BeginClass and EndClass, so every RegFunction and RegVar here
	/// lands in the NsGetRaceList class table, which has System.Object as its Lua-side base.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ViewDataInfo.NsGetRaceList), typeof(System.Object));
		L.RegFunction("New", _CreateViewDataInfo_NsGetRaceList);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar makes reading obj.Race in Lua call get_Race and assigning obj.Race = v call
		// set_Race; the same holds for the other five names.
		L.RegVar("Race", get_Race, set_Race);
		L.RegVar("ServerId", get_ServerId, set_ServerId);
		L.RegVar("PlayerId", get_PlayerId, set_PlayerId);
		L.RegVar("BeginId", get_BeginId, set_BeginId);
		L.RegVar("Repeat", get_Repeat, set_Repeat);
		L.RegVar("Reset", get_Reset, set_Reset);
		L.EndClass();
	}

	/// <summary>
	/// lua_gettop gives the number of Lua arguments, so only a zero-argument call builds an object:
	/// New() pushes one new instance and returns 1, while New(5) raises the error below.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateViewDataInfo_NsGetRaceList(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ViewDataInfo.NsGetRaceList obj = new ViewDataInfo.NsGetRaceList();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this message rather than returning normally.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ViewDataInfo.NsGetRaceList.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// o is declared outside the try so the catch can tell a nil receiver from other failures: a
	/// nil receiver casts to null and the property read throws, reported as "attempt to index Race
	/// on a nil value", while a receiver of another type throws InvalidCastException, whose own
	/// message is passed on.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Race(IntPtr L)
	{
		object o = null;
		ViewDataInfo.NsGetRaceList obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (ViewDataInfo.NsGetRaceList)o;
			System.Collections.Generic.List<ViewDataInfo.PbBattleMain> ret = obj.Race;
			// The list is pushed as a C# object, not turned into a Lua table, and the return value
			// 1 tells Lua how many results were pushed.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Race on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ServerId(IntPtr L)
	{
		object o = null;
		ViewDataInfo.NsGetRaceList obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (ViewDataInfo.NsGetRaceList)o;
			System.Int32 ret = obj.ServerId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ServerId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayerId(IntPtr L)
	{
		object o = null;
		ViewDataInfo.NsGetRaceList obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (ViewDataInfo.NsGetRaceList)o;
			System.Int64 ret = obj.PlayerId;
			// Int64 values go through ToLua's 64-bit push helper instead of lua_pushinteger, which
			// the Int32 members use.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PlayerId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BeginId(IntPtr L)
	{
		object o = null;
		ViewDataInfo.NsGetRaceList obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (ViewDataInfo.NsGetRaceList)o;
			System.Int64 ret = obj.BeginId;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BeginId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Repeat(IntPtr L)
	{
		object o = null;
		ViewDataInfo.NsGetRaceList obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (ViewDataInfo.NsGetRaceList)o;
			System.Int32 ret = obj.Repeat;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Repeat on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Reset(IntPtr L)
	{
		object o = null;
		ViewDataInfo.NsGetRaceList obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (ViewDataInfo.NsGetRaceList)o;
			System.Boolean ret = obj.Reset;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Reset on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setters take the new value from stack slot 2 and return 0 because they push no result; nil
	/// or wrong-type receivers are reported as in the getters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Race(IntPtr L)
	{
		object o = null;
		ViewDataInfo.NsGetRaceList obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (ViewDataInfo.NsGetRaceList)o;
			// CheckObject checks that argument 2 is a List of PbBattleMain and raises a Lua error
			// if it is of another type.
			System.Collections.Generic.List<ViewDataInfo.PbBattleMain> arg0 = (System.Collections.Generic.List<ViewDataInfo.PbBattleMain>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ViewDataInfo.PbBattleMain>));
			obj.Race = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Race on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ServerId(IntPtr L)
	{
		object o = null;
		ViewDataInfo.NsGetRaceList obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (ViewDataInfo.NsGetRaceList)o;
			// luaL_checknumber yields a double, and the int cast truncates toward zero, so 2.9
			// becomes 2 and -2.9 becomes -2.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ServerId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ServerId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PlayerId(IntPtr L)
	{
		object o = null;
		ViewDataInfo.NsGetRaceList obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (ViewDataInfo.NsGetRaceList)o;
			// tolua_checkint64 reads argument 2 as a 64-bit integer, matching the helper the
			// getter uses to push it.
			System.Int64 arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.PlayerId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PlayerId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BeginId(IntPtr L)
	{
		object o = null;
		ViewDataInfo.NsGetRaceList obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (ViewDataInfo.NsGetRaceList)o;
			System.Int64 arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.BeginId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BeginId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Repeat(IntPtr L)
	{
		object o = null;
		ViewDataInfo.NsGetRaceList obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (ViewDataInfo.NsGetRaceList)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Repeat = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Repeat on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Reset(IntPtr L)
	{
		object o = null;
		ViewDataInfo.NsGetRaceList obj = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			obj = (ViewDataInfo.NsGetRaceList)o;
			// luaL_checkboolean requires argument 2 to be usable as a boolean before Reset is
			// assigned.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Reset = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Reset on a nil value" : e.Message);
		}
	}
}
