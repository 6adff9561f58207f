/*
 * Makes Core.Objects.DropBlock usable from Lua. Scripts can create one with New(), convert it with
 * ToPb into a Msg.PbDropBlock, add or remove integer drop ids, and read or replace the DropIds
 * list. Each callback checks its stack slots before touching the object and converts any exception
 * into a Lua error.
 */
using LuaInterface;
using System;
using System.Collections.Generic;

public class Core_Objects_DropBlockWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Core.Objects.DropBlock), typeof(System.Object), null);
		L.RegFunction("ToPb", ToPb);
		L.RegFunction("AddDropId", AddDropId);
		L.RegFunction("RemoveDropId", RemoveDropId);
		L.RegFunction("New", _CreateCore_Objects_DropBlock);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("DropIds", get_DropIds, set_DropIds);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateCore_Objects_DropBlock(IntPtr L)
	{
		try
		{
			// As with the other constructors, only a call with zero arguments builds an object;
			// any other count raises an error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Core.Objects.DropBlock obj = new Core.Objects.DropBlock();
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Core.Objects.DropBlock.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToPb(IntPtr L)
	{
		try
		{
			// The single slot is the instance, so the call is obj:ToPb().
			ToLua.CheckArgsCount(L, 1);
			Core.Objects.DropBlock obj = (Core.Objects.DropBlock)ToLua.CheckObject(L, 1, typeof(Core.Objects.DropBlock));
			Msg.PbDropBlock o = obj.ToPb();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddDropId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Core.Objects.DropBlock obj = (Core.Objects.DropBlock)ToLua.CheckObject(L, 1, typeof(Core.Objects.DropBlock));
			// The number is truncated toward zero, so passing 7 or 7.6 both add id 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.AddDropId(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveDropId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Core.Objects.DropBlock obj = (Core.Objects.DropBlock)ToLua.CheckObject(L, 1, typeof(Core.Objects.DropBlock));
			// The same truncation applies here, so the id removed is the truncated whole number.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveDropId(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DropIds(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.DropBlock obj = (Core.Objects.DropBlock)o;
			List<int> ret = obj.DropIds;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DropIds on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DropIds(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.DropBlock obj = (Core.Objects.DropBlock)o;
			// Slot 2 must be a List<int> object, which replaces the block's current list as a
			// whole.
			List<int> arg0 = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
			obj.DropIds = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DropIds on a nil value" : e.Message);
		}
	}
}
