/*
 * Exposes Core.Objects.TGStageInfo to Lua as a class with a no-argument constructor and five
 * read-write fields. Register binds each Lua name to a static callback. A getter receives the
 * object at stack index 1, and a setter receives the object at index 1 and the new value at index
 * 2. Each callback returns how many values it pushed: 1 for the constructor and getters, 0 for
 * setters. C# exceptions are caught and raised as Lua errors rather than escaping into the native
 * caller.
 */
using System;
using LuaInterface;

public class Core_Objects_TGStageInfoWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must sit after BeginClass and before EndClass, which open
	/// and close the class being described.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Core.Objects.TGStageInfo), typeof(System.Object));
		L.RegFunction("New", _CreateCore_Objects_TGStageInfo);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("StageId", get_StageId, set_StageId);
		L.RegVar("Name", get_Name, set_Name);
		L.RegVar("StageVictoryType", get_StageVictoryType, set_StageVictoryType);
		L.RegVar("SingelModel", get_SingelModel, set_SingelModel);
		L.RegVar("IsTimeLimit", get_IsTimeLimit, set_IsTimeLimit);
		L.EndClass();
	}

	/// <summary>
	/// New accepts no arguments. lua_gettop counts the values passed, so New() builds and pushes
	/// one fresh instance, while New(x) reaches luaL_throw with the ctor error text.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateCore_Objects_TGStageInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Core.Objects.TGStageInfo obj = new Core.Objects.TGStageInfo();
			ToLua.PushObject(L, obj);
			return 1;
		}
		else
		{
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Core.Objects.TGStageInfo.New");
		}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StageId(IntPtr L)
	{
		// o is declared outside the try so the catch can tell a nil receiver from other failures.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If index 1 is nil, o is null and the cast still succeeds, so the field read below
			// throws. The catch then reports "attempt to index StageId on a nil value" instead of
			// the exception text. A non-null object of another type fails the cast and keeps its
			// own message.
			Core.Objects.TGStageInfo obj = (Core.Objects.TGStageInfo)o;
			long ret = obj.StageId;
			// StageId is a long, so it goes through tolua_pushint64, while the int fields use
			// lua_pushinteger.
			LuaDLL.tolua_pushint64(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index StageId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TGStageInfo obj = (Core.Objects.TGStageInfo)o;
			string ret = obj.Name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StageVictoryType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TGStageInfo obj = (Core.Objects.TGStageInfo)o;
			int ret = obj.StageVictoryType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index StageVictoryType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SingelModel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TGStageInfo obj = (Core.Objects.TGStageInfo)o;
			bool ret = obj.SingelModel;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index SingelModel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsTimeLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TGStageInfo obj = (Core.Objects.TGStageInfo)o;
			bool ret = obj.IsTimeLimit;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index IsTimeLimit on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_StageId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TGStageInfo obj = (Core.Objects.TGStageInfo)o;
			// tolua_checkint64 matches the long getter. The field is assigned only after the check
			// on index 2 passes.
			long arg0 = LuaDLL.tolua_checkint64(L,2);
			obj.StageId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index StageId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TGStageInfo obj = (Core.Objects.TGStageInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.Name = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_StageVictoryType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TGStageInfo obj = (Core.Objects.TGStageInfo)o;
			// luaL_checknumber yields a double, and the C# cast truncates toward zero, so
			// assigning 2.9 stores 2 and -2.9 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.StageVictoryType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index StageVictoryType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SingelModel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TGStageInfo obj = (Core.Objects.TGStageInfo)o;
			// If the boolean check on index 2 fails, the error is raised before the assignment, so
			// SingelModel keeps its old value.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SingelModel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index SingelModel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsTimeLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TGStageInfo obj = (Core.Objects.TGStageInfo)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsTimeLimit = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o != null ? e.Message : "attempt to index IsTimeLimit on a nil value");
		}
	}
}
