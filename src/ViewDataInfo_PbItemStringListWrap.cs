/*
 * Exposes ViewDataInfo.PbItemStringList to Lua, a class whose ItemList field holds a list of
 * PbItemList objects, so Lua can reach nested item lists through it. Register binds a
 * zero-argument New, __tostring and the ItemList getter and setter. Each callback reads its
 * arguments from the Lua stack and returns the count of values it pushed: 1 for New and the
 * getter, 0 for the setter.
 */
using System;
using LuaInterface;

public class ViewDataInfo_PbItemStringListWrap
{
	public ViewDataInfo_PbItemStringListWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ViewDataInfo.PbItemStringList), typeof(object), null);
		L.RegFunction("New", new LuaCSFunction(ViewDataInfo_PbItemStringListWrap._CreateViewDataInfo_PbItemStringList));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("ItemList", new LuaCSFunction(ViewDataInfo_PbItemStringListWrap.get_ItemList), new LuaCSFunction(ViewDataInfo_PbItemStringListWrap.set_ItemList));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateViewDataInfo_PbItemStringList(IntPtr L)
	{
		int result;
		try
		{
			// Any argument at all is rejected. For example, New({}) sees a stack height of 1 and
			// raises the ctor error.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				ViewDataInfo.PbItemStringList obj = new ViewDataInfo.PbItemStringList();
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ViewDataInfo.PbItemStringList.New");
			}
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ItemList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ViewDataInfo.PbItemStringList pbItemStringList = (ViewDataInfo.PbItemStringList)obj;
			System.Collections.Generic.List<ViewDataInfo.PbItemList> itemList = pbItemStringList.ItemList;
			ToLua.PushObject(L, itemList);
			result = 1;
		}
		catch (Exception ex)
		{
			// obj is null only when argument 1 was nil. The null cast then lets the ItemList read
			// throw, which selects the nil message.
			result = LuaDLL.toluaL_exception(L, ex, (!(obj == null)) ? ex.Message : "attempt to index ItemList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ItemList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// For obj.ItemList = v, Lua places obj at stack index 1 and v at index 2.
			obj = ToLua.ToObject(L, 1);
			ViewDataInfo.PbItemStringList pbItemStringList = (ViewDataInfo.PbItemStringList)obj;
			// Argument 2 is checked against the exact List<PbItemList> type before assignment.
			System.Collections.Generic.List<ViewDataInfo.PbItemList> itemList = (System.Collections.Generic.List<ViewDataInfo.PbItemList>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ViewDataInfo.PbItemList>));
			pbItemStringList.ItemList = itemList;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (!(obj == null)) ? ex.Message : "attempt to index ItemList on a nil value");
		}
		return result;
	}
}
