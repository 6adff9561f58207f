/// <summary>
/// Makes TG_ItemGem usable from Lua as a subclass of TG_Item through static callbacks with one
/// signature each. Each callback first checks the exact argument count, then reads every position
/// with a checking accessor, so a wrong count or type is rejected before the C# member runs.
/// Results go back on the Lua stack: the created or released object, Init's boolean, or nothing for
/// DoExplode. Exceptions from the game code are passed to toluaL_exception.
/// </summary>
public class Core_Objects_TG_ItemGemWrap {
	public static void Register(LuaInterface.LuaState L) {
		// TG_Item is named as the base class, so the registration of TG_Item must exist for the
		// inheritance to resolve.
		L.BeginClass(typeof(Core.Objects.TG_ItemGem), typeof(Core.Objects.TG_Item), null);
		L.RegFunction("Create", new LuaInterface.LuaCSFunction(Create));
		L.RegFunction("Release", new LuaInterface.LuaCSFunction(Release));
		L.RegFunction("Init", new LuaInterface.LuaCSFunction(Init));
		L.RegFunction("DoExplode", new LuaInterface.LuaCSFunction(DoExplode));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Create(System.IntPtr L) {
		try {
			// Exactly three arguments are accepted: the game, a number and a Vec2.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Game arg0 = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// The double from Lua is truncated toward zero by the int cast, so 3.9 becomes 3.
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Core.Objects.Vec2 arg2 = (Core.Objects.Vec2)LuaInterface.ToLua.CheckObject(L, 3, typeof(Core.Objects.Vec2));
			Core.Objects.TG_ItemGem o = Core.Objects.TG_ItemGem.Create(arg0, arg1, arg2);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Release(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_ItemGem arg0 = (Core.Objects.TG_ItemGem)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemGem));
			// Release receives arg0 by ref, and the pushed value reflects any change it made to
			// the reference.
			Core.Objects.TG_ItemGem.Release(ref arg0);
			LuaInterface.ToLua.PushObject(L, arg0);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L) {
		try {
			// Four values including the instance at index 1.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Core.Objects.TG_ItemGem obj = (Core.Objects.TG_ItemGem)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemGem));
			Core.Objects.TG_Game arg0 = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Game));
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			Core.Objects.Vec2 arg2 = (Core.Objects.Vec2)LuaInterface.ToLua.CheckObject(L, 4, typeof(Core.Objects.Vec2));
			bool o = obj.Init(arg0, arg1, arg2);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoExplode(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Core.Objects.TG_ItemGem obj = (Core.Objects.TG_ItemGem)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemGem));
			// The number is narrowed from double to float before DoExplode sees it.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			// The EffectType is unboxed as int and then converted to the enum.
			Msg.EffectType arg2 = (Msg.EffectType)(int)LuaInterface.ToLua.CheckObject(L, 4, typeof(Msg.EffectType));
			obj.DoExplode(arg0, arg1, arg2);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
}
