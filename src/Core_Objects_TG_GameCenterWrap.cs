/*
 * Exposes Core.Objects.TG_GameCenter to Lua by registering its static CreateGame and a
 * zero-argument New constructor. Each callback reads its arguments from the Lua stack, calls the
 * C# method, pushes the result and maps exceptions to Lua errors.
 */
using System;
using LuaInterface;

public class Core_Objects_TG_GameCenterWrap
{
	public Core_Objects_TG_GameCenterWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Core.Objects.TG_GameCenter), typeof(Object));
		L.RegFunction("CreateGame", new LuaCSFunction(CreateGame));
		L.RegFunction("New", new LuaCSFunction(_CreateCore_Objects_TG_GameCenter));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateCore_Objects_TG_GameCenter(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Core.Objects.TG_GameCenter obj = new Core.Objects.TG_GameCenter();
				ToLua.PushObject(L, obj);
				return 1;
			}

			// Any argument count other than zero reaches this line, which raises a Lua error
			// naming the constructor.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Core.Objects.TG_GameCenter.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CreateGame(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			Core.Objects.TG_Stage arg0 = (Core.Objects.TG_Stage)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			// Both long arguments are read with tolua_checkint64 and not luaL_checknumber, so
			// 64-bit values beyond what a double holds exactly keep their full precision.
			long arg1 = LuaDLL.tolua_checkint64(L, 2);
			long arg2 = LuaDLL.tolua_checkint64(L, 3);
			// These two are read as doubles and truncated toward zero to int.
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
			int arg4 = (int)LuaDLL.luaL_checknumber(L, 5);
			Core.Objects.TG_Game o = Core.Objects.TG_GameCenter.CreateGame(arg0, arg1, arg2, arg3, arg4);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
