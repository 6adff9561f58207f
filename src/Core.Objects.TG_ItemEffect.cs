/// <summary>
/// Makes TG_ItemEffect usable from Lua through ToLua. Register declares it as a Lua class deriving
/// from TG_Item and binds static callbacks. Each callback reads its arguments off the Lua stack,
/// calls the matching C# member and pushes any result back. Create and Init each accept two
/// signatures and choose one by argument count and runtime type checks, while the other calls
/// require a fixed count. Three boolean properties get getters only, and any exception inside a
/// callback goes to toluaL_exception instead of escaping the callback.
/// </summary>
public class Core_Objects_TG_ItemEffectWrap {
	public static void Register(LuaInterface.LuaState L) {
		// Every RegFunction and RegVar call below attaches to this class, so they must stay
		// between BeginClass and EndClass.
		L.BeginClass(typeof(Core.Objects.TG_ItemEffect), typeof(Core.Objects.TG_Item), null);
		L.RegFunction("Create", new LuaInterface.LuaCSFunction(Create));
		L.RegFunction("Release", new LuaInterface.LuaCSFunction(Release));
		L.RegFunction("Init", new LuaInterface.LuaCSFunction(Init));
		L.RegFunction("Destroy", new LuaInterface.LuaCSFunction(Destroy));
		L.RegFunction("SetAlreadyExplode", new LuaInterface.LuaCSFunction(SetAlreadyExplode));
		L.RegFunction("SetSecondBoomSuper", new LuaInterface.LuaCSFunction(SetSecondBoomSuper));
		L.RegFunction("DoExplode", new LuaInterface.LuaCSFunction(DoExplode));
		L.RegFunction("DoSuperExplode", new LuaInterface.LuaCSFunction(DoSuperExplode));
		// Lua's tostring() on an effect object is routed to op_ToString.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// The setter slot is null, so this and the next two properties are registered with a
		// getter and no setter.
		L.RegVar("IsEffectExplode", new LuaInterface.LuaCSFunction(get_IsEffectExplode), null);
		L.RegVar("IsEffectAlreadyExplode", new LuaInterface.LuaCSFunction(get_IsEffectAlreadyExplode), null);
		L.RegVar("SecondBoomSuper", new LuaInterface.LuaCSFunction(get_SecondBoomSuper), null);
		L.EndClass();
	}
	
	/// <summary>
	/// The attribute lets each static callback be called from native Lua code under ahead-of-time
	/// compilation, and each callback returns how many values it pushed onto the Lua stack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Create(System.IntPtr L) {
		try {
			// lua_gettop gives the number of arguments passed, which together with the type checks
			// below selects the overload.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			// Branches are tried in order and the first whose types all match wins, so this (game,
			// EffectType, number) form takes priority over the Vec2 form whenever both checks
			// could pass.
			if (count == 3 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(Core.Objects.TG_Game), typeof(Msg.EffectType), typeof(int))) {
				// CheckTypes has already verified positions 1 to 3, so the unchecked ToObject
				// reads are enough here.
				Core.Objects.TG_Game arg0 = (Core.Objects.TG_Game)LuaInterface.ToLua.ToObject(L, 1);
				Msg.EffectType arg1 = (Msg.EffectType)(int)LuaInterface.ToLua.ToObject(L, 2);
				// lua_tonumber yields a double and the cast truncates toward zero, so 2.7 becomes
				// 2 and -2.7 becomes -2.
				int arg2 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				Core.Objects.TG_ItemEffect o = Core.Objects.TG_ItemEffect.Create(arg0, arg1, arg2);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(Core.Objects.TG_Game), typeof(int), typeof(Core.Objects.Vec2))) {
				Core.Objects.TG_Game arg0 = (Core.Objects.TG_Game)LuaInterface.ToLua.ToObject(L, 1);
				int arg1 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				Core.Objects.Vec2 arg2 = (Core.Objects.Vec2)LuaInterface.ToLua.ToObject(L, 3);
				Core.Objects.TG_ItemEffect o = Core.Objects.TG_ItemEffect.Create(arg0, arg1, arg2);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else {
				// Any count other than 3, or arguments matching neither signature, ends here with
				// a Lua error naming the method.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Core.Objects.TG_ItemEffect.Create");
			}
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Release(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_ItemEffect arg0 = (Core.Objects.TG_ItemEffect)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemEffect));
			// Release takes the reference by ref and may replace it, so the value pushed next is
			// whatever arg0 holds after the call, and Lua code should keep that returned value.
			Core.Objects.TG_ItemEffect.Release(ref arg0);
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
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			// Index 1 is the instance itself, so both Init signatures need four stack values, and
			// as in Create the EffectType form is tried first.
			if (count == 4 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(Core.Objects.TG_ItemEffect), typeof(Core.Objects.TG_Game), typeof(Msg.EffectType), typeof(int))) {
				Core.Objects.TG_ItemEffect obj = (Core.Objects.TG_ItemEffect)LuaInterface.ToLua.ToObject(L, 1);
				Core.Objects.TG_Game arg0 = (Core.Objects.TG_Game)LuaInterface.ToLua.ToObject(L, 2);
				Msg.EffectType arg1 = (Msg.EffectType)(int)LuaInterface.ToLua.ToObject(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				// Init's boolean result goes back to Lua as the single return value.
				bool o = obj.Init(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(Core.Objects.TG_ItemEffect), typeof(Core.Objects.TG_Game), typeof(int), typeof(Core.Objects.Vec2))) {
				Core.Objects.TG_ItemEffect obj = (Core.Objects.TG_ItemEffect)LuaInterface.ToLua.ToObject(L, 1);
				Core.Objects.TG_Game arg0 = (Core.Objects.TG_Game)LuaInterface.ToLua.ToObject(L, 2);
				int arg1 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				Core.Objects.Vec2 arg2 = (Core.Objects.Vec2)LuaInterface.ToLua.ToObject(L, 4);
				bool o = obj.Init(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else {
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Core.Objects.TG_ItemEffect.Init");
			}
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Destroy(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_ItemEffect obj = (Core.Objects.TG_ItemEffect)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemEffect));
			obj.Destroy();
			// Nothing is pushed, so the Lua call yields no values.
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetAlreadyExplode(System.IntPtr L) {
		try {
			// The count includes the instance at index 1, so Lua passes the object plus one
			// boolean.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_ItemEffect obj = (Core.Objects.TG_ItemEffect)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemEffect));
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetAlreadyExplode(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetSecondBoomSuper(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_ItemEffect obj = (Core.Objects.TG_ItemEffect)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemEffect));
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetSecondBoomSuper(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoExplode(System.IntPtr L) {
		try {
			// Four values are required: the instance, a number, a boolean and an EffectType.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Core.Objects.TG_ItemEffect obj = (Core.Objects.TG_ItemEffect)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemEffect));
			// luaL_checknumber returns a double that is narrowed to float here, so precision
			// beyond float is dropped.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			// The enum argument is fetched as an object, unboxed as int and then converted to
			// EffectType.
			Msg.EffectType arg2 = (Msg.EffectType)(int)LuaInterface.ToLua.CheckObject(L, 4, typeof(Msg.EffectType));
			obj.DoExplode(arg0, arg1, arg2);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoSuperExplode(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_ItemEffect obj = (Core.Objects.TG_ItemEffect)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemEffect));
			obj.DoSuperExplode();
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsEffectExplode(System.IntPtr L) {
		// o is declared outside the try so the catch can tell a nil receiver apart from a failure
		// during the property read.
		object o = null;
		try {
			// ToObject does not check the type, so a nil or mismatched receiver shows up as an
			// exception that the catch turns into a message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_ItemEffect obj = (Core.Objects.TG_ItemEffect)o;
			bool ret = obj.IsEffectExplode;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			// A null receiver gets the fixed nil-index text, while any other exception, such as a
			// receiver of the wrong type failing the cast, keeps its own message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsEffectExplode on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsEffectAlreadyExplode(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_ItemEffect obj = (Core.Objects.TG_ItemEffect)o;
			bool ret = obj.IsEffectAlreadyExplode;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			// Same rule as the other getters: the nil text only when no object was found at index
			// 1.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsEffectAlreadyExplode on a nil value" : e.Message);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SecondBoomSuper(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_ItemEffect obj = (Core.Objects.TG_ItemEffect)o;
			bool ret = obj.SecondBoomSuper;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SecondBoomSuper on a nil value" : e.Message);
		}
	}
}
