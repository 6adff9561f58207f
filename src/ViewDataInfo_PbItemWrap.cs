/*
 * Exposes ViewDataInfo.PbItem to Lua with a zero-argument New, __tostring and four read-write
 * fields: Id, CfgId, Num and Smisc. Each field gets its own getter and setter, and Register pairs
 * them by name. Getters read the C# property and push one value of a matching Lua kind, then
 * return 1. Setters read the object from stack index 1 and the value from index 2, assign it, and
 * return 0. In every accessor, a failure is reported through toluaL_exception, with a nil-specific
 * message when the object argument was nil.
 */
using System;
using LuaInterface;

public class ViewDataInfo_PbItemWrap
{
	public ViewDataInfo_PbItemWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ViewDataInfo.PbItem), typeof(object), null);
		L.RegFunction("New", new LuaCSFunction(ViewDataInfo_PbItemWrap._CreateViewDataInfo_PbItem));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar name is the key Lua code indexes, so reading item.Id calls get_Id and
		// assigning it calls set_Id.
		L.RegVar("Id", new LuaCSFunction(ViewDataInfo_PbItemWrap.get_Id), new LuaCSFunction(ViewDataInfo_PbItemWrap.set_Id));
		L.RegVar("CfgId", new LuaCSFunction(ViewDataInfo_PbItemWrap.get_CfgId), new LuaCSFunction(ViewDataInfo_PbItemWrap.set_CfgId));
		L.RegVar("Num", new LuaCSFunction(ViewDataInfo_PbItemWrap.get_Num), new LuaCSFunction(ViewDataInfo_PbItemWrap.set_Num));
		L.RegVar("Smisc", new LuaCSFunction(ViewDataInfo_PbItemWrap.get_Smisc), new LuaCSFunction(ViewDataInfo_PbItemWrap.set_Smisc));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateViewDataInfo_PbItem(IntPtr L)
	{
		int result;
		try
		{
			// Only a call with no arguments constructs. A stack height above 0 takes the
			// luaL_throw branch.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				ViewDataInfo.PbItem obj = new ViewDataInfo.PbItem();
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ViewDataInfo.PbItem.New");
			}
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ViewDataInfo.PbItem pbItem = (ViewDataInfo.PbItem)obj;
			long id = pbItem.Id;
			// The 64-bit Id uses the int64 push rather than a number push, so it is not routed
			// through a Lua double.
			LuaDLL.tolua_pushint64(L, id);
			result = 1;
		}
		catch (Exception ex)
		{
			// obj is null only when index 1 held nil. The null cast succeeds, and the Id read
			// throws, which picks the nil message.
			result = LuaDLL.toluaL_exception(L, ex, (!(obj == null)) ? ex.Message : "attempt to index Id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CfgId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ViewDataInfo.PbItem pbItem = (ViewDataInfo.PbItem)obj;
			long cfgId = pbItem.CfgId;
			LuaDLL.tolua_pushint64(L, cfgId);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (!(obj == null)) ? ex.Message : "attempt to index CfgId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Num(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ViewDataInfo.PbItem pbItem = (ViewDataInfo.PbItem)obj;
			int num = pbItem.Num;
			// Num is a 32-bit int, so it goes out as a plain Lua integer.
			LuaDLL.lua_pushinteger(L, num);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (!(obj == null)) ? ex.Message : "attempt to index Num on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Smisc(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ViewDataInfo.PbItem pbItem = (ViewDataInfo.PbItem)obj;
			string smisc = pbItem.Smisc;
			// The string is pushed as a Lua string.
			LuaDLL.lua_pushstring(L, smisc);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (!(obj == null)) ? ex.Message : "attempt to index Smisc on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// In a field assignment the target object is at stack index 1, and the new value is at
			// index 2.
			obj = ToLua.ToObject(L, 1);
			ViewDataInfo.PbItem pbItem = (ViewDataInfo.PbItem)obj;
			// Argument 2 is checked as an int64, matching the int64 push used by get_Id.
			long id = LuaDLL.tolua_checkint64(L, 2);
			pbItem.Id = id;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (!(obj == null)) ? ex.Message : "attempt to index Id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CfgId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ViewDataInfo.PbItem pbItem = (ViewDataInfo.PbItem)obj;
			long cfgId = LuaDLL.tolua_checkint64(L, 2);
			pbItem.CfgId = cfgId;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (!(obj == null)) ? ex.Message : "attempt to index CfgId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Num(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ViewDataInfo.PbItem pbItem = (ViewDataInfo.PbItem)obj;
			// The number arrives as a double, and the int cast drops any fraction. For example,
			// item.Num = 3.7 stores 3, and -3.7 stores -3.
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			pbItem.Num = num;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (!(obj == null)) ? ex.Message : "attempt to index Num on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Smisc(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ViewDataInfo.PbItem pbItem = (ViewDataInfo.PbItem)obj;
			// Argument 2 is checked as a string before assignment.
			string smisc = ToLua.CheckString(L, 2);
			pbItem.Smisc = smisc;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (!(obj == null)) ? ex.Message : "attempt to index Smisc on a nil value");
		}
		return result;
	}
}
