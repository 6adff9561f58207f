/*
 * Exposes Core.Objects.TG_ItemBlank to Lua with the same ToLua callback pattern: arguments are
 * checked at fixed stack positions and forwarded to the C# factory, release or initializer, with
 * exceptions turned into Lua errors.
 */
using System;

public class Core_Objects_TG_ItemBlankWrap
{
	public Core_Objects_TG_ItemBlankWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// TG_Item is given as the Lua base, so members not registered here are looked up on
		// TG_Item's Lua class.
		L.BeginClass(typeof(Core.Objects.TG_ItemBlank), typeof(Core.Objects.TG_Item));
		L.RegFunction("Create", new LuaInterface.LuaCSFunction(Create));
		L.RegFunction("Release", new LuaInterface.LuaCSFunction(Release));
		L.RegFunction("Init", new LuaInterface.LuaCSFunction(Init));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Create(IntPtr L)
	{
		try 
		{
			// Create takes the TG_Game, an Int32 and a Vec2. The number is truncated toward zero,
			// so 5.9 becomes 5.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Game arg0 = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Int32 arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Core.Objects.Vec2 arg2 = (Core.Objects.Vec2)LuaInterface.ToLua.CheckObject(L, 3, typeof(Core.Objects.Vec2));
			Core.Objects.TG_ItemBlank o = Core.Objects.TG_ItemBlank.Create(arg0, arg1, arg2);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e) 
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Release(IntPtr L)
	{
		try 
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_ItemBlank arg0 = (Core.Objects.TG_ItemBlank)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemBlank));
			// As in the other wrapper, the value pushed back is whatever Release leaves in the ref
			// local.
			Core.Objects.TG_ItemBlank.Release(ref arg0);
			LuaInterface.ToLua.PushObject(L, arg0);
			return 1;
		}
		catch(Exception e) 
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Init expects four slots: the instance at 1, then the same three values Create takes,
			// in the same order.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Core.Objects.TG_ItemBlank obj = (Core.Objects.TG_ItemBlank)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemBlank));
			Core.Objects.TG_Game arg0 = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Game));
			Int32 arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			Core.Objects.Vec2 arg2 = (Core.Objects.Vec2)LuaInterface.ToLua.CheckObject(L, 4, typeof(Core.Objects.Vec2));
			bool o = obj.Init(arg0, arg1, arg2);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
}
