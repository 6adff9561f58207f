/*
 * Exposes Core.Objects.TG_Ai to Lua as a four-argument constructor and seven instance methods,
 * each taking the object as its first Lua argument. Each callback checks the argument count, then
 * checks and casts every argument to its C# type through ToLua.CheckObject. It then calls the
 * matching TG_Ai method and pushes the results. Out and ref values come back as Lua return values.
 * Exceptions become Lua errors through toluaL_exception.
 */
using System;
using LuaInterface;

public class Core_Objects_TG_AiWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Core.Objects.TG_Ai), typeof(System.Object));
		L.RegFunction("GetAiMoveData", GetAiMoveData);
		L.RegFunction("FindBlack", FindBlack);
		L.RegFunction("FindHorEffect", FindHorEffect);
		L.RegFunction("FindVelEffect", FindVelEffect);
		L.RegFunction("FindBirdEffect", FindBirdEffect);
		L.RegFunction("GetAllExchangeData", GetAllExchangeData);
		L.RegFunction("JudgeTarget", JudgeTarget);
		L.RegFunction("New", _CreateCore_Objects_TG_Ai);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// New needs exactly four arguments in this order: a TG_Game, an AiSystemType, a Msg.AILevel
	/// and a TG_IAIHandle. Any other count raises the ctor error through luaL_throw.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateCore_Objects_TG_Ai(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				Core.Objects.TG_Game arg0 = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
				Core.Objects.AiSystemType arg1 = (Core.Objects.AiSystemType)ToLua.CheckObject(L, 2, typeof(Core.Objects.AiSystemType));
				Msg.AILevel arg2 = (Msg.AILevel)ToLua.CheckObject(L, 3, typeof(Msg.AILevel));
				Core.Objects.TG_IAIHandle arg3 = (Core.Objects.TG_IAIHandle)ToLua.CheckObject(L, 4, typeof(Core.Objects.TG_IAIHandle));
				Core.Objects.TG_Ai obj = new Core.Objects.TG_Ai(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Core.Objects.TG_Ai.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CheckArgsCount demands three values, but only index 1 is read, so Lua passes two
	/// placeholders in the out-parameter slots. The boolean and both out values are pushed in that
	/// order. For example, local ok, a, b = ai:GetAiMoveData(0, 0) receives three results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAiMoveData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Ai obj = (Core.Objects.TG_Ai)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Ai));
			int arg0;
			int arg1;
			// arg0 and arg1 are filled only by the method. The Lua values at indexes 2 and 3 never
			// reach them.
			bool o = obj.GetAiMoveData(out arg0,out arg1);
			LuaDLL.lua_pushboolean(L, o);
			LuaDLL.lua_pushinteger(L, arg0);
			LuaDLL.lua_pushinteger(L, arg1);
			return 3;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// FindBlack takes one TG_Item after the object and returns the method's boolean as its single
	/// Lua result. FindHorEffect, FindVelEffect and FindBirdEffect below follow the same pattern.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindBlack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Ai obj = (Core.Objects.TG_Ai)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Ai));
			Core.Objects.TG_Item arg0 = (Core.Objects.TG_Item)ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			bool o = obj.FindBlack(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindHorEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Ai obj = (Core.Objects.TG_Ai)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Ai));
			Core.Objects.TG_Item arg0 = (Core.Objects.TG_Item)ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			bool o = obj.FindHorEffect(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindVelEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Ai obj = (Core.Objects.TG_Ai)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Ai));
			Core.Objects.TG_Item arg0 = (Core.Objects.TG_Item)ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			bool o = obj.FindVelEffect(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindBirdEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Ai obj = (Core.Objects.TG_Ai)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Ai));
			Core.Objects.TG_Item arg0 = (Core.Objects.TG_Item)ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			bool o = obj.FindBirdEffect(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only the object is accepted, and nothing is pushed, so the Lua call returns no values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAllExchangeData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Ai obj = (Core.Objects.TG_Ai)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Ai));
			obj.GetAllExchangeData();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The sAiData at index 4 is passed by ref, and whatever JudgeTarget leaves in it is pushed
	/// back with PushValue as the only result. Lua code reads the updated data from that return
	/// value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int JudgeTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Core.Objects.TG_Ai obj = (Core.Objects.TG_Ai)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Ai));
			Core.Objects.TG_Item arg0 = (Core.Objects.TG_Item)ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			Core.Objects.TG_Item arg1 = (Core.Objects.TG_Item)ToLua.CheckObject(L, 3, typeof(Core.Objects.TG_Item));
			Core.Objects.sAiData arg2 = (Core.Objects.sAiData)ToLua.CheckObject(L, 4, typeof(Core.Objects.sAiData));
			obj.JudgeTarget(arg0, arg1, ref arg2);
			ToLua.PushValue(L, arg2);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
