/*
 * Exposes TG_ItemToolBox to Lua scripts through ToLua. Register declares the type to the Lua state
 * as deriving from TG_Item and maps each Lua-visible name to a static callback. Each callback
 * reads its arguments from the Lua stack, calls the matching C# member and pushes any result. It
 * then returns how many values it pushed, 0 or 1. Any C# exception is turned into a Lua error by
 * toluaL_exception. Properties are exposed as getter/setter pairs, and Idx is read-only. Register
 * has to run on a LuaState before scripts can use these names.
 */
using System;
using Core.Objects;

public class Core_Objects_TG_ItemToolBoxWrap
{
	public Core_Objects_TG_ItemToolBoxWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// Passing TG_Item as the base type registers the class as deriving from it; every
		// registration below must sit between BeginClass and EndClass.
		L.BeginClass(typeof(TG_ItemToolBox), typeof(TG_Item));
		L.RegFunction("Create", new LuaInterface.LuaCSFunction(Create));
		L.RegFunction("Release", new LuaInterface.LuaCSFunction(Release));
		L.RegFunction("Init", new LuaInterface.LuaCSFunction(Init));
		L.RegFunction("InitToolBoxData", new LuaInterface.LuaCSFunction(InitToolBoxData));
		L.RegFunction("Destroy", new LuaInterface.LuaCSFunction(Destroy));
		L.RegFunction("DoExplode", new LuaInterface.LuaCSFunction(DoExplode));
		L.RegFunction("SwitchProp", new LuaInterface.LuaCSFunction(SwitchProp));
		L.RegFunction("GetCurProp", new LuaInterface.LuaCSFunction(GetCurProp));
		L.RegFunction("GetFinalProp", new LuaInterface.LuaCSFunction(GetFinalProp));
		// Routes Lua's tostring() to the shared ToLua helper, so no type-specific formatter is
		// needed.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter callback under one field name, so obj.PropIds
		// reads and obj.PropIds = x writes.
		L.RegVar("PropIds", new LuaInterface.LuaCSFunction(get_PropIds), new LuaInterface.LuaCSFunction(set_PropIds));
		L.RegVar("PropNums", new LuaInterface.LuaCSFunction(get_PropNums), new LuaInterface.LuaCSFunction(set_PropNums));
		L.RegVar("PropWeights", new LuaInterface.LuaCSFunction(get_PropWeights), new LuaInterface.LuaCSFunction(set_PropWeights));
		L.RegVar("HitTimes", new LuaInterface.LuaCSFunction(get_HitTimes), new LuaInterface.LuaCSFunction(set_HitTimes));
		L.RegVar("GetByRamdom", new LuaInterface.LuaCSFunction(get_GetByRamdom), new LuaInterface.LuaCSFunction(set_GetByRamdom));
		// A null setter leaves Idx readable from Lua but not assignable.
		L.RegVar("Idx", new LuaInterface.LuaCSFunction(get_Idx), null);
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a native-callable callback, which ahead-of-time compiled runtimes need
	/// for functions invoked from the Lua C library.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Create(IntPtr L)
	{
		int result;
		try
		{
			// Create is called without a self argument, so exactly four stack values are its four
			// parameters. Numeric arguments are truncated by the int cast, so 2.9 becomes 2.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			TG_Game arg0 = (TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(TG_Game));
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Vec2 arg2 = (Vec2)LuaInterface.ToLua.CheckObject(L, 3, typeof(Vec2));
			int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			TG_ItemToolBox o = TG_ItemToolBox.Create(arg0, arg1, arg2, arg3);
			// The new object is the single return value, matching result = 1.
			LuaInterface.ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			// The value from toluaL_exception is returned so Lua receives the error instead of a
			// C# exception crossing the native boundary.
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
			TG_ItemToolBox transform_Param = (TG_ItemToolBox)LuaInterface.ToLua.CheckObject(L, 1, typeof(TG_ItemToolBox));
			// Release takes the reference by ref, so whatever it leaves in transform_Param is what
			// gets pushed back. Lua code can assign the return value to replace its own variable.
			TG_ItemToolBox.Release(ref transform_Param);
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
			// Init has two C# overloads, so the callback picks one by stack size and types.
			// obj:Init(game, 3, pos) leaves 4 values and takes the first branch. obj:Init(game, 3,
			// pos, 7) leaves 5 and passes 7 as rd. Because CheckTypes has already validated every
			// slot, the unchecked ToObject and lua_tonumber reads below are enough.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 4 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(TG_ItemToolBox), typeof(TG_Game), typeof(int), typeof(Vec2)))
			{
				TG_ItemToolBox tG_ItemToolBox = (TG_ItemToolBox)LuaInterface.ToLua.ToObject(L, 1);
				TG_Game arg0 = (TG_Game)LuaInterface.ToLua.ToObject(L, 2);
				int arg1 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				Vec2 arg2 = (Vec2)LuaInterface.ToLua.ToObject(L, 4);
				bool o = tG_ItemToolBox.Init(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				result = 1;
			}
			else if (num == 5 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(TG_ItemToolBox), typeof(TG_Game), typeof(int), typeof(Vec2), typeof(int)))
			{
				TG_ItemToolBox tG_ItemToolBox2 = (TG_ItemToolBox)LuaInterface.ToLua.ToObject(L, 1);
				TG_Game arg3 = (TG_Game)LuaInterface.ToLua.ToObject(L, 2);
				int arg4 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				Vec2 arg5 = (Vec2)LuaInterface.ToLua.ToObject(L, 4);
				int rd = (int)LuaInterface.LuaDLL.lua_tonumber(L, 5);
				bool o2 = tG_ItemToolBox2.Init(arg3, arg4, arg5, rd);
				LuaInterface.LuaDLL.lua_pushboolean(L, o2);
				result = 1;
			}
			else
			{
				// Any other argument count, or matching counts with wrong types, end up here as a
				// Lua error naming the method.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Core.Objects.TG_ItemToolBox.Init");
			}
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int InitToolBoxData(IntPtr L)
	{
		int result;
		try
		{
			// Two stack values are expected: the toolbox as self and the instance id, which is
			// truncated to int.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			TG_ItemToolBox tG_ItemToolBox = (TG_ItemToolBox)LuaInterface.ToLua.CheckObject(L, 1, typeof(TG_ItemToolBox));
			int instanceId = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			tG_ItemToolBox.InitToolBoxData(instanceId);
			// InitToolBoxData returns nothing, so no value is pushed.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Destroy(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			TG_ItemToolBox tG_ItemToolBox = (TG_ItemToolBox)LuaInterface.ToLua.CheckObject(L, 1, typeof(TG_ItemToolBox));
			// Destroy has no return value, so the callback reports zero results.
			tG_ItemToolBox.Destroy();
			result = 0;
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
			TG_ItemToolBox tG_ItemToolBox = (TG_ItemToolBox)LuaInterface.ToLua.CheckObject(L, 1, typeof(TG_ItemToolBox));
			// The Lua number is narrowed to float, while luaL_checkboolean rejects non-boolean
			// values in slot 3.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			// The enum arrives as a boxed object checked against Msg.EffectType, then unboxed
			// through int before the cast back.
			Msg.EffectType effectType = (Msg.EffectType)((int)LuaInterface.ToLua.CheckObject(L, 4, typeof(Msg.EffectType)));
			tG_ItemToolBox.DoExplode(arg0, arg1, effectType);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SwitchProp(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			TG_ItemToolBox tG_ItemToolBox = (TG_ItemToolBox)LuaInterface.ToLua.CheckObject(L, 1, typeof(TG_ItemToolBox));
			tG_ItemToolBox.SwitchProp();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetCurProp(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			TG_ItemToolBox tG_ItemToolBox = (TG_ItemToolBox)LuaInterface.ToLua.CheckObject(L, 1, typeof(TG_ItemToolBox));
			int curProp = tG_ItemToolBox.GetCurProp();
			// The current prop is pushed as a Lua integer.
			LuaInterface.LuaDLL.lua_pushinteger(L, curProp);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetFinalProp(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			TG_ItemToolBox tG_ItemToolBox = (TG_ItemToolBox)LuaInterface.ToLua.CheckObject(L, 1, typeof(TG_ItemToolBox));
			// The index is truncated toward zero by the int cast before GetFinalProp receives it.
			int index = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int finalProp = tG_ItemToolBox.GetFinalProp(index);
			LuaInterface.LuaDLL.lua_pushinteger(L, finalProp);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PropIds(IntPtr L)
	{
		// obj is declared outside the try so the catch can tell a nil receiver apart from other
		// failures. If ToObject yields null, the property access throws and the error reads
		// "attempt to index PropIds on a nil value" rather than the raw exception text.
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TG_ItemToolBox tG_ItemToolBox = (TG_ItemToolBox)obj;
			System.Collections.Generic.List<int> propIds = tG_ItemToolBox.PropIds;
			// The list is pushed as a C# object, not turned into a Lua table.
			LuaInterface.ToLua.PushObject(L, propIds);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index PropIds on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PropNums(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TG_ItemToolBox tG_ItemToolBox = (TG_ItemToolBox)obj;
			System.Collections.Generic.List<int> propNums = tG_ItemToolBox.PropNums;
			LuaInterface.ToLua.PushObject(L, propNums);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index PropNums on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PropWeights(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TG_ItemToolBox tG_ItemToolBox = (TG_ItemToolBox)obj;
			System.Collections.Generic.List<int> propWeights = tG_ItemToolBox.PropWeights;
			LuaInterface.ToLua.PushObject(L, propWeights);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index PropWeights on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_HitTimes(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TG_ItemToolBox tG_ItemToolBox = (TG_ItemToolBox)obj;
			// HitTimes goes back to Lua as an integer.
			int hitTimes = tG_ItemToolBox.HitTimes;
			LuaInterface.LuaDLL.lua_pushinteger(L, hitTimes);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index HitTimes on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GetByRamdom(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TG_ItemToolBox tG_ItemToolBox = (TG_ItemToolBox)obj;
			// The flag is pushed as a Lua boolean.
			bool getByRamdom = tG_ItemToolBox.GetByRamdom;
			LuaInterface.LuaDLL.lua_pushboolean(L, getByRamdom);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index GetByRamdom on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Idx(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TG_ItemToolBox tG_ItemToolBox = (TG_ItemToolBox)obj;
			// Idx has only this getter, matching the null setter in Register.
			int idx = tG_ItemToolBox.Idx;
			LuaInterface.LuaDLL.lua_pushinteger(L, idx);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index Idx on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_PropIds(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TG_ItemToolBox tG_ItemToolBox = (TG_ItemToolBox)obj;
			// CheckObject raises a Lua error unless slot 2 holds a List<int>, so the property is
			// not assigned on a type mismatch.
			System.Collections.Generic.List<int> value = (System.Collections.Generic.List<int>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			tG_ItemToolBox.PropIds = value;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index PropIds on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_PropNums(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TG_ItemToolBox tG_ItemToolBox = (TG_ItemToolBox)obj;
			System.Collections.Generic.List<int> value = (System.Collections.Generic.List<int>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			tG_ItemToolBox.PropNums = value;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index PropNums on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_PropWeights(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TG_ItemToolBox tG_ItemToolBox = (TG_ItemToolBox)obj;
			System.Collections.Generic.List<int> value = (System.Collections.Generic.List<int>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			tG_ItemToolBox.PropWeights = value;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index PropWeights on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_HitTimes(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TG_ItemToolBox tG_ItemToolBox = (TG_ItemToolBox)obj;
			// Any fractional part of the Lua number is dropped before the count is stored.
			int hitTimes = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			tG_ItemToolBox.HitTimes = hitTimes;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index HitTimes on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_GetByRamdom(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			TG_ItemToolBox tG_ItemToolBox = (TG_ItemToolBox)obj;
			// Only a real Lua boolean is accepted; luaL_checkboolean raises an error for other
			// types.
			bool getByRamdom = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			tG_ItemToolBox.GetByRamdom = getByRamdom;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index GetByRamdom on a nil value" : e.Message);
		}
		return result;
	}
}
