/*
 * Exposes Core.Objects.TG_ItemBlackRay to Lua through the ToLua binding layer. Register must run
 * against a LuaState before Lua scripts can reach the type, and it maps each Lua name to one of
 * the static callbacks below. Every callback reads its arguments from the Lua stack at fixed
 * positions, with the instance at position 1 for members. It then forwards to the C# object,
 * pushes any result and returns how many values it pushed. Every callback catches C# exceptions
 * and hands them to toluaL_exception, which raises them as Lua errors.
 */
using System;

public class Core_Objects_TG_ItemBlackRayWrap
{
	public Core_Objects_TG_ItemBlackRayWrap()
	{
	}

	/// <summary>
	/// Registration is bracketed by BeginClass and EndClass. Every RegFunction and RegVar call must
	/// sit between them, since they attach to the class currently being built.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// TG_ItemBlackRay is registered with System.Object as its Lua base, unlike TG_ItemBlank,
		// which chains to TG_Item.
		L.BeginClass(typeof(Core.Objects.TG_ItemBlackRay), typeof(System.Object));
		L.RegFunction("Create", new LuaInterface.LuaCSFunction(Create));
		L.RegFunction("Release", new LuaInterface.LuaCSFunction(Release));
		L.RegFunction("Init", new LuaInterface.LuaCSFunction(Init));
		L.RegFunction("Destroy", new LuaInterface.LuaCSFunction(Destroy));
		L.RegFunction("BulletMoveOverCallback", new LuaInterface.LuaCSFunction(BulletMoveOverCallback));
		L.RegFunction("CreateBlackHole", new LuaInterface.LuaCSFunction(CreateBlackHole));
		L.RegFunction("BulletMoveCallbackExplode", new LuaInterface.LuaCSFunction(BulletMoveCallbackExplode));
		L.RegFunction("CreateBulletCallBack", new LuaInterface.LuaCSFunction(CreateBulletCallBack));
		L.RegFunction("CreateEffectCallBack", new LuaInterface.LuaCSFunction(CreateEffectCallBack));
		// Binding __tostring to ToLua's generic op_ToString lets Lua's tostring on an instance go
		// through the C# object's ToString.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Targets, CellFrom and TempList get both a getter and a setter. The variables from
		// EffectType down are given a null setter, so this binding lets Lua read them but not
		// assign them.
		L.RegVar("Targets", new LuaInterface.LuaCSFunction(get_Targets), new LuaInterface.LuaCSFunction(set_Targets));
		L.RegVar("CellFrom", new LuaInterface.LuaCSFunction(get_CellFrom), new LuaInterface.LuaCSFunction(set_CellFrom));
		L.RegVar("TempList", new LuaInterface.LuaCSFunction(get_TempList), new LuaInterface.LuaCSFunction(set_TempList));
		L.RegVar("EffectType", new LuaInterface.LuaCSFunction(get_EffectType), null);
		L.RegVar("LastType", new LuaInterface.LuaCSFunction(get_LastType), null);
		L.RegVar("BulletCount", new LuaInterface.LuaCSFunction(get_BulletCount), null);
		L.RegVar("OkCount", new LuaInterface.LuaCSFunction(get_OkCount), null);
		L.RegVar("Color", new LuaInterface.LuaCSFunction(get_Color), null);
		L.RegVar("Infect", new LuaInterface.LuaCSFunction(get_Infect), null);
		L.RegVar("ShowCount", new LuaInterface.LuaCSFunction(get_ShowCount), null);
		L.RegVar("CreateCount", new LuaInterface.LuaCSFunction(get_CreateCount), null);
		L.EndClass();
	}

	/// <summary>
	/// Every callback carries this attribute so it can be called from native code; ahead-of-time
	/// builds such as IL2CPP need it for static methods handed to Lua as function pointers.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Create(IntPtr L)
	{
		try 
		{
			// Create takes exactly one argument, the TG_Game. Calling it with colon syntax on the
			// class table would pass two values and fail this check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game arg0 = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// The object comes from the static factory rather than from new, and it is pushed as a
			// single userdata result.
			Core.Objects.TG_ItemBlackRay o = Core.Objects.TG_ItemBlackRay.Create(arg0);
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
			// Release is static, so the object to release is an ordinary argument at position 1
			// rather than a receiver.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_ItemBlackRay arg0 = (Core.Objects.TG_ItemBlackRay)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemBlackRay));
			// Release takes its argument by ref, so the value pushed back is whatever Release left
			// in the local, which may differ from what Lua passed in. A caller that keeps only its
			// old reference does not see that change.
			Core.Objects.TG_ItemBlackRay.Release(ref arg0);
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
			// Instance methods count the receiver. Init(game) called as obj:Init(game) arrives as
			// two stack values: the object at 1 and the TG_Game at 2.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_ItemBlackRay obj = (Core.Objects.TG_ItemBlackRay)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemBlackRay));
			Core.Objects.TG_Game arg0 = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Game));
			bool o = obj.Init(arg0);
			// The bool from Init is returned to Lua as a boolean, one result.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Destroy(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_ItemBlackRay obj = (Core.Objects.TG_ItemBlackRay)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemBlackRay));
			obj.Destroy();
			// Returning 0 tells Lua the call produces no values, matching the void Destroy.
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int BulletMoveOverCallback(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_ItemBlackRay obj = (Core.Objects.TG_ItemBlackRay)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemBlackRay));
			// Arguments of another type raise a Lua error in CheckObject before the C# method
			// runs.
			Core.Objects.TG_Item arg0 = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			obj.BulletMoveOverCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateBlackHole(IntPtr L)
	{
		try
		{
			// There are six slots: the instance, followed by the five parameters of
			// CreateBlackHole in declaration order.
			LuaInterface.ToLua.CheckArgsCount(L, 6);
			Core.Objects.TG_ItemBlackRay obj = (Core.Objects.TG_ItemBlackRay)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemBlackRay));
			// luaL_checknumber yields a double and the cast truncates toward zero, so a Lua 3.7
			// becomes 3 and -2.5 becomes -2.
			Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The enum is read with CheckObject, the same call used for class arguments, rather
			// than with luaL_checknumber as the two Int32 slots are.
			Msg.EffectType arg1 = (Msg.EffectType)LuaInterface.ToLua.CheckObject(L, 3, typeof(Msg.EffectType));
			// The list handed to CreateBlackHole is the List object Lua holds, so any changes the
			// method makes to its contents are visible to Lua afterwards.
			System.Collections.Generic.List<Core.Objects.TG_Item> arg2 = (System.Collections.Generic.List<Core.Objects.TG_Item>)LuaInterface.ToLua.CheckObject(L, 4, typeof(System.Collections.Generic.List<Core.Objects.TG_Item>));
			Core.Objects.Vec2 arg3 = (Core.Objects.Vec2)LuaInterface.ToLua.CheckObject(L, 5, typeof(Core.Objects.Vec2));
			// The last Int32 is truncated toward zero in the same way as the one at position 2.
			Int32 arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
			obj.CreateBlackHole(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int BulletMoveCallbackExplode(IntPtr L)
	{
		try
		{
			// BulletMoveCallbackExplode, CreateBulletCallBack and CreateEffectCallBack take no
			// parameters, so the instance is the only stack value each of them expects.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_ItemBlackRay obj = (Core.Objects.TG_ItemBlackRay)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemBlackRay));
			obj.BulletMoveCallbackExplode();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateBulletCallBack(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_ItemBlackRay obj = (Core.Objects.TG_ItemBlackRay)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemBlackRay));
			obj.CreateBulletCallBack();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateEffectCallBack(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_ItemBlackRay obj = (Core.Objects.TG_ItemBlackRay)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemBlackRay));
			obj.CreateEffectCallBack();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Targets(IntPtr L)
	{
		// obj is declared outside the try so the catch can tell a nil receiver apart from other
		// failures.
		object obj = null;
		try
		{
			// Getters read the receiver with ToObject rather than CheckObject, so nothing is
			// type-checked up front. A nil receiver leaves obj null, and the property access below
			// then throws; a receiver of the wrong type fails at the cast.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_ItemBlackRay target = (Core.Objects.TG_ItemBlackRay)obj;
			System.Collections.Generic.List<Core.Objects.TG_Item> ret = target.Targets;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// When obj is null, the error imitates Lua's own indexing message. For example,
			// reading ray.Targets with ray = nil yields "attempt to index Targets on a nil value";
			// otherwise the exception's own message is used.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Targets on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CellFrom(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_ItemBlackRay target = (Core.Objects.TG_ItemBlackRay)obj;
			Core.Objects.Vec2 ret = target.CellFrom;
			// CellFrom is pushed with PushValue, while the list getters use PushObject, so the two
			// kinds reach Lua through different ToLua push paths.
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index CellFrom on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TempList(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_ItemBlackRay target = (Core.Objects.TG_ItemBlackRay)obj;
			System.Collections.Generic.List<Core.Objects.TG_Item> ret = target.TempList;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TempList on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EffectType(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_ItemBlackRay target = (Core.Objects.TG_ItemBlackRay)obj;
			Msg.EffectType ret = target.EffectType;
			// Enum-typed values go through the generic Push overload, unlike the Int32 getters
			// further down.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index EffectType on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LastType(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_ItemBlackRay target = (Core.Objects.TG_ItemBlackRay)obj;
			Msg.EffectType ret = target.LastType;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index LastType on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BulletCount(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_ItemBlackRay target = (Core.Objects.TG_ItemBlackRay)obj;
			Int32 ret = target.BulletCount;
			// BulletCount, OkCount, Color, Infect, ShowCount and CreateCount are read-only Int32
			// values pushed with lua_pushinteger, so they arrive in Lua as plain numbers.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index BulletCount on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OkCount(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_ItemBlackRay target = (Core.Objects.TG_ItemBlackRay)obj;
			Int32 ret = target.OkCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index OkCount on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Color(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_ItemBlackRay target = (Core.Objects.TG_ItemBlackRay)obj;
			Int32 ret = target.Color;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Color on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Infect(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_ItemBlackRay target = (Core.Objects.TG_ItemBlackRay)obj;
			Int32 ret = target.Infect;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Infect on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ShowCount(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_ItemBlackRay target = (Core.Objects.TG_ItemBlackRay)obj;
			Int32 ret = target.ShowCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index ShowCount on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CreateCount(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_ItemBlackRay target = (Core.Objects.TG_ItemBlackRay)obj;
			Int32 ret = target.CreateCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index CreateCount on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Targets(IntPtr L)
	{
		object obj = null;
		try
		{
			// Setters treat the receiver as the getters do, but they check the new value at
			// position 2 with CheckObject, so assigning a value of another type raises a Lua
			// error.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_ItemBlackRay target = (Core.Objects.TG_ItemBlackRay)obj;
			System.Collections.Generic.List<Core.Objects.TG_Item> arg0 = (System.Collections.Generic.List<Core.Objects.TG_Item>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Core.Objects.TG_Item>));
			target.Targets = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Targets on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_CellFrom(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_ItemBlackRay target = (Core.Objects.TG_ItemBlackRay)obj;
			// CellFrom is read back with CheckObject here, even though its getter pushes it with
			// PushValue.
			Core.Objects.Vec2 arg0 = (Core.Objects.Vec2)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.Vec2));
			target.CellFrom = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index CellFrom on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TempList(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_ItemBlackRay target = (Core.Objects.TG_ItemBlackRay)obj;
			System.Collections.Generic.List<Core.Objects.TG_Item> arg0 = (System.Collections.Generic.List<Core.Objects.TG_Item>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Core.Objects.TG_Item>));
			target.TempList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index TempList on a nil value" : e.Message);
		}
	}
}
