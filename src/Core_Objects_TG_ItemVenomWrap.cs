/*
 * Exposes TG_ItemVenom to Lua scripts through ToLua, registered as deriving from TG_Item. Each
 * callback checks its arguments on the Lua stack and calls the matching C# member. It pushes at
 * most one result and turns any exception into a Lua error. Register must run on a LuaState before
 * scripts use these names.
 */
using System;
using Core.Objects;

public class Core_Objects_TG_ItemVenomWrap
{
	public Core_Objects_TG_ItemVenomWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(TG_ItemVenom), typeof(TG_Item));
		L.RegFunction("Create", new LuaInterface.LuaCSFunction(Create));
		L.RegFunction("Release", new LuaInterface.LuaCSFunction(Release));
		L.RegFunction("Init", new LuaInterface.LuaCSFunction(Init));
		L.RegFunction("DoExplode", new LuaInterface.LuaCSFunction(DoExplode));
		L.RegFunction("DoVenomInfect", new LuaInterface.LuaCSFunction(DoVenomInfect));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Create(IntPtr L)
	{
		int result;
		try
		{
			// Create has no self argument; the three stack values are the game, a number truncated
			// to int, and a Vec2.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			TG_Game arg0 = (TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(TG_Game));
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Vec2 arg2 = (Vec2)LuaInterface.ToLua.CheckObject(L, 3, typeof(Vec2));
			TG_ItemVenom o = TG_ItemVenom.Create(arg0, arg1, arg2);
			LuaInterface.ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Release(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			TG_ItemVenom transform_Param = (TG_ItemVenom)LuaInterface.ToLua.CheckObject(L, 1, typeof(TG_ItemVenom));
			// Whatever Release leaves in the by-ref variable is pushed back as the single result.
			TG_ItemVenom.Release(ref transform_Param);
			LuaInterface.ToLua.PushObject(L, transform_Param);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		int result;
		try
		{
			// Only the three-argument Init is bound here, so a fourth argument fails the count
			// check instead of selecting another overload.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			TG_ItemVenom tG_ItemVenom = (TG_ItemVenom)LuaInterface.ToLua.CheckObject(L, 1, typeof(TG_ItemVenom));
			TG_Game arg0 = (TG_Game)LuaInterface.ToLua.CheckObject(L, 2, typeof(TG_Game));
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			Vec2 arg2 = (Vec2)LuaInterface.ToLua.CheckObject(L, 4, typeof(Vec2));
			bool o = tG_ItemVenom.Init(arg0, arg1, arg2);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DoExplode(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			TG_ItemVenom tG_ItemVenom = (TG_ItemVenom)LuaInterface.ToLua.CheckObject(L, 1, typeof(TG_ItemVenom));
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			// The effect type must be a Msg.EffectType object; it is unboxed through int before
			// the enum cast.
			Msg.EffectType effectType = (Msg.EffectType)((int)LuaInterface.ToLua.CheckObject(L, 4, typeof(Msg.EffectType)));
			tG_ItemVenom.DoExplode(arg0, arg1, effectType);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DoVenomInfect(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			TG_ItemVenom tG_ItemVenom = (TG_ItemVenom)LuaInterface.ToLua.CheckObject(L, 1, typeof(TG_ItemVenom));
			// The int returned by DoVenomInfect is pushed as a Lua integer.
			int doVenomInfect = tG_ItemVenom.DoVenomInfect();
			LuaInterface.LuaDLL.lua_pushinteger(L, doVenomInfect);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
