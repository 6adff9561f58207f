/*
 * Exposes Core.Objects.TG_Caterpillar to Lua through static Create and Release functions, instance
 * methods that take the object as their first Lua argument, and read-only Body and Center
 * properties. Create builds an instance from a TG_Game. Release receives an instance by ref and
 * returns whatever it left in that variable. Every callback checks its argument count and types
 * before calling into the object. Failures are raised as Lua errors through toluaL_exception.
 */
using System;
using LuaInterface;

public class Core_Objects_TG_CaterpillarWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Core.Objects.TG_Caterpillar), typeof(System.Object));
		L.RegFunction("Create", Create);
		L.RegFunction("Release", Release);
		L.RegFunction("Init", Init);
		L.RegFunction("Destroy", Destroy);
		L.RegFunction("SetGame", SetGame);
		L.RegFunction("SetBody", SetBody);
		L.RegFunction("SetCenter", SetCenter);
		L.RegFunction("BeCatched", BeCatched);
		L.RegFunction("Flee", Flee);
		L.RegFunction("ToPb", ToPb);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Body and Center are registered with a null setter, so Lua gets read access only.
		L.RegVar("Body", get_Body, null);
		L.RegVar("Center", get_Center, null);
		L.EndClass();
	}

	/// <summary>
	/// Create is static, so index 1 holds the TG_Game rather than a caterpillar. The instance
	/// returned by Create is pushed as the one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Create(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game arg0 = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_Caterpillar o = Core.Objects.TG_Caterpillar.Create(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Release takes the caterpillar by ref, and the variable is pushed back after the call, so Lua
	/// receives whatever Release left in it. Callers replace their own reference with this result
	/// to see that value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Release(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Caterpillar arg0 = (Core.Objects.TG_Caterpillar)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Caterpillar));
			Core.Objects.TG_Caterpillar.Release(ref arg0);
			ToLua.PushObject(L, arg0);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The TG_Game at index 2 is checked before Init runs. Init's boolean is passed to Lua
	/// unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Caterpillar obj = (Core.Objects.TG_Caterpillar)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Caterpillar));
			Core.Objects.TG_Game arg0 = (Core.Objects.TG_Game)ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Game));
			bool o = obj.Init(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Destroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Caterpillar obj = (Core.Objects.TG_Caterpillar)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Caterpillar));
			obj.Destroy();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetGame(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Caterpillar obj = (Core.Objects.TG_Caterpillar)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Caterpillar));
			Core.Objects.TG_Game arg0 = (Core.Objects.TG_Game)ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Game));
			obj.SetGame(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBody(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Caterpillar obj = (Core.Objects.TG_Caterpillar)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Caterpillar));
			// CheckNumberArray<int> converts argument 2 to an int[] before SetBody sees it. A
			// value it cannot convert raises an error, so SetBody is never called.
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			obj.SetBody(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCenter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Caterpillar obj = (Core.Objects.TG_Caterpillar)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Caterpillar));
			// The Lua number arrives as a double and the cast drops any fraction, so 7.8 becomes 7
			// and -7.8 becomes -7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetCenter(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BeCatched(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Caterpillar obj = (Core.Objects.TG_Caterpillar)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Caterpillar));
			// BeCatched and Flee below take only the object and push nothing, so their Lua calls
			// return no values.
			obj.BeCatched();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Flee(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Caterpillar obj = (Core.Objects.TG_Caterpillar)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Caterpillar));
			obj.Flee();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToPb(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Caterpillar obj = (Core.Objects.TG_Caterpillar)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Caterpillar));
			// The Msg.PbCaterpillar from ToPb is pushed with PushObject as the single result.
			Msg.PbCaterpillar o = obj.ToPb();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Body(IntPtr L)
	{
		// o stays null when index 1 is nil, so the catch reports "attempt to index Body on a nil
		// value" instead of the exception text.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Caterpillar obj = (Core.Objects.TG_Caterpillar)o;
			System.Collections.Generic.List<int> ret = obj.Body;
			// Body is a List<int> and goes through PushObject, while Center below is an int pushed
			// with lua_pushinteger.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Body on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Center(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Caterpillar obj = (Core.Objects.TG_Caterpillar)o;
			int ret = obj.Center;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Center on a nil value");
		}
	}
}
