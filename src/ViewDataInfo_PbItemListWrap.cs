/*
 * Exposes ViewDataInfo.PbItemList to Lua as a class with a zero-argument New, a __tostring and a
 * read-write Items field. Register binds the three static callbacks into the LuaState, between
 * BeginClass and EndClass. Lua then calls each callback with its arguments on the Lua stack, and
 * each callback returns how many results it pushed.
 */
using System;
using LuaInterface;

public class ViewDataInfo_PbItemListWrap
{
	public ViewDataInfo_PbItemListWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ViewDataInfo.PbItemList), typeof(object), null);
		L.RegFunction("New", new LuaCSFunction(ViewDataInfo_PbItemListWrap._CreateViewDataInfo_PbItemList));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Items", new LuaCSFunction(ViewDataInfo_PbItemListWrap.get_Items), new LuaCSFunction(ViewDataInfo_PbItemListWrap.set_Items));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua code call this static method when the build is ahead-of-time
	/// compiled.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateViewDataInfo_PbItemList(IntPtr L)
	{
		int result;
		try
		{
			// The stack height is the argument count. New() gives 0 and builds a fresh object,
			// while New(x) gives 1 and raises a Lua error instead.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				ViewDataInfo.PbItemList obj = new ViewDataInfo.PbItemList();
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ViewDataInfo.PbItemList.New");
			}
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Items(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ViewDataInfo.PbItemList pbItemList = (ViewDataInfo.PbItemList)obj;
			System.Collections.Generic.List<ViewDataInfo.PbItem> items = pbItemList.Items;
			ToLua.PushObject(L, items);
			result = 1;
		}
		catch (Exception ex)
		{
			// If argument 1 is nil, obj stays null, the cast yields null and reading Items throws,
			// so the nil message replaces the raw exception text. A non-null object of the wrong
			// type keeps the cast's own message.
			result = LuaDLL.toluaL_exception(L, ex, (!(obj == null)) ? ex.Message : "attempt to index Items on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Items(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ViewDataInfo.PbItemList pbItemList = (ViewDataInfo.PbItemList)obj;
			System.Collections.Generic.List<ViewDataInfo.PbItem> items = (System.Collections.Generic.List<ViewDataInfo.PbItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ViewDataInfo.PbItem>));
			pbItemList.Items = items;
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, (!(obj == null)) ? ex.Message : "attempt to index Items on a nil value");
		}
		return result;
	}
}
