/// <summary>
/// Exposes Core.Objects.TG_ItemBird to Lua scripts through the ToLua binding layer. Register builds
/// a Lua class table that maps each script-visible name to a static callback here. Each callback
/// reads its arguments from the Lua stack by position, with the bird at slot 1 for instance
/// members. It calls the matching C# member, pushes any result, and returns how many values it left
/// for Lua. Exceptions are turned into Lua errors at every entry point, and Register must run on a
/// LuaState before any script uses the class.
/// </summary>
public class Core_Objects_TG_ItemBirdWrap
{
	/// <summary>
	/// Everything registered between BeginClass and EndClass goes onto the same class table, so
	/// EndClass must stay last. Any new RegFunction or RegVar line must also sit between those two
	/// calls.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// System.Object is given as the base, so Lua sees no other bound base class for this type.
		L.BeginClass(typeof(Core.Objects.TG_ItemBird), typeof(System.Object), null);
		// Create and Release are the only static entries, so scripts call them on the class itself
		// and pass no bird as the first argument.
		L.RegFunction("Create", new LuaInterface.LuaCSFunction(Create));
		L.RegFunction("Release", new LuaInterface.LuaCSFunction(Release));
		L.RegFunction("Init", new LuaInterface.LuaCSFunction(Init));
		L.RegFunction("Destroy", new LuaInterface.LuaCSFunction(Destroy));
		L.RegFunction("SetInfectColor", new LuaInterface.LuaCSFunction(SetInfectColor));
		L.RegFunction("SetStartIndex", new LuaInterface.LuaCSFunction(SetStartIndex));
		L.RegFunction("SetStartPos", new LuaInterface.LuaCSFunction(SetStartPos));
		L.RegFunction("GetStartPos", new LuaInterface.LuaCSFunction(GetStartPos));
		L.RegFunction("SetTargetPos", new LuaInterface.LuaCSFunction(SetTargetPos));
		L.RegFunction("GetTargetPos", new LuaInterface.LuaCSFunction(GetTargetPos));
		L.RegFunction("GetStartIndex", new LuaInterface.LuaCSFunction(GetStartIndex));
		L.RegFunction("SetTargetIndex", new LuaInterface.LuaCSFunction(SetTargetIndex));
		L.RegFunction("GetTargetIndex", new LuaInterface.LuaCSFunction(GetTargetIndex));
		L.RegFunction("GetWithEffect", new LuaInterface.LuaCSFunction(GetWithEffect));
		L.RegFunction("GetEffectType", new LuaInterface.LuaCSFunction(GetEffectType));
		L.RegFunction("GetInfectColor", new LuaInterface.LuaCSFunction(GetInfectColor));
		L.RegFunction("StartFly", new LuaInterface.LuaCSFunction(StartFly));
		L.RegFunction("BirdMoveOver", new LuaInterface.LuaCSFunction(BirdMoveOver));
		// Binding the __tostring metamethod makes tostring(bird) in Lua go through ToLua's
		// op_ToString instead of printing a raw userdata address.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// StartPos and TargetPos are the only properties with both a getter and a setter, so they
		// are the only ones Lua can assign with property syntax.
		L.RegVar("StartPos", new LuaInterface.LuaCSFunction(get_StartPos), new LuaInterface.LuaCSFunction(set_StartPos));
		L.RegVar("TargetPos", new LuaInterface.LuaCSFunction(get_TargetPos), new LuaInterface.LuaCSFunction(set_TargetPos));
		// A null setter leaves these properties read-only from Lua. StartIndex, TargetIndex and
		// InfectColor can still be changed through SetStartIndex, SetTargetIndex and
		// SetInfectColor.
		L.RegVar("StartIndex", new LuaInterface.LuaCSFunction(get_StartIndex), null);
		L.RegVar("TargetIndex", new LuaInterface.LuaCSFunction(get_TargetIndex), null);
		L.RegVar("WithEffect", new LuaInterface.LuaCSFunction(get_WithEffect), null);
		L.RegVar("EffType", new LuaInterface.LuaCSFunction(get_EffType), null);
		L.RegVar("IsFlying", new LuaInterface.LuaCSFunction(get_IsFlying), null);
		L.RegVar("BirdColor", new LuaInterface.LuaCSFunction(get_BirdColor), null);
		L.RegVar("InfectColor", new LuaInterface.LuaCSFunction(get_InfectColor), null);
		L.EndClass();
	}

	/// <summary>
	/// This attribute marks the method as callable from native code, which ahead-of-time compiled
	/// platforms need before a static method can be handed to Lua as a callback. Every callback
	/// below carries it for the same reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Create(System.IntPtr L)
	{
		try
		{
			// Create requires exactly five arguments and has no self slot. The order is game, an
			// integer, a boolean, an effect type, and another integer. Any other count raises a
			// Lua error before anything is built.
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			Core.Objects.TG_Game arg0 = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// luaL_checknumber yields a double, and the cast truncates toward zero, so a Lua value
			// of 2.7 arrives as 2 and -1.5 arrives as -1.
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Boolean arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			// The effect type is checked as an object of type Msg.EffectType rather than read with
			// luaL_checknumber, so a plain Lua number is not read here the way the integer slots
			// are.
			Msg.EffectType arg3 = (Msg.EffectType)LuaInterface.ToLua.CheckObject(L, 4, typeof(Msg.EffectType));
			int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			Core.Objects.TG_ItemBird o = Core.Objects.TG_ItemBird.Create(arg0,arg1,arg2,arg3,arg4);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			// A C# exception is turned into a Lua error raised in the calling script. The callback
			// returns the value toluaL_exception gives back, so no partial result is left for Lua.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Release(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_ItemBird arg0 = (Core.Objects.TG_ItemBird)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemBird));
			// Release takes its argument by ref and may replace the local variable. The value
			// pushed afterwards is whatever Release left there, not the original bird. The
			// caller's own Lua variable is untouched by this call, so only the returned value
			// shows the change.
			Core.Objects.TG_ItemBird.Release(ref arg0);
			LuaInterface.ToLua.PushObject(L, arg0);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// Init takes six arguments: the bird at slot 1, then the same five values Create
			// reads, each shifted up by one slot.
			LuaInterface.ToLua.CheckArgsCount(L, 6);
			Core.Objects.TG_ItemBird obj = (Core.Objects.TG_ItemBird)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemBird));
			Core.Objects.TG_Game arg0 = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Game));
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			System.Boolean arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
			Msg.EffectType arg3 = (Msg.EffectType)LuaInterface.ToLua.CheckObject(L, 5, typeof(Msg.EffectType));
			int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
			System.Boolean o = obj.Init(arg0,arg1,arg2,arg3,arg4);
			// Init's boolean outcome goes back to Lua as a true or false value, giving the script
			// a result it can test.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Destroy(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_ItemBird obj = (Core.Objects.TG_ItemBird)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemBird));
			obj.Destroy();
			// Returning 0 tells Lua this call produced no values, so a script reading its result
			// gets nil.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetInfectColor(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_ItemBird obj = (Core.Objects.TG_ItemBird)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemBird));
			// This integer goes through the same truncating cast as Create's numeric arguments.
			// SetStartIndex and SetTargetIndex read their integers the same way.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetInfectColor(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetStartIndex(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_ItemBird obj = (Core.Objects.TG_ItemBird)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemBird));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetStartIndex(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetStartPos(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_ItemBird obj = (Core.Objects.TG_ItemBird)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemBird));
			// The position must be a value of type Core.Objects.Vec2; any other value in slot 2
			// raises a Lua error through the catch block.
			Core.Objects.Vec2 arg0 = (Core.Objects.Vec2)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.Vec2));
			obj.SetStartPos(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetStartPos(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_ItemBird obj = (Core.Objects.TG_ItemBird)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemBird));
			Core.Objects.Vec2 o = obj.GetStartPos();
			// This uses PushValue, the same call get_StartPos uses, so the method form and the
			// property form hand the position back to Lua the same way.
			LuaInterface.ToLua.PushValue(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetTargetPos(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_ItemBird obj = (Core.Objects.TG_ItemBird)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemBird));
			Core.Objects.Vec2 arg0 = (Core.Objects.Vec2)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.Vec2));
			obj.SetTargetPos(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetTargetPos(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_ItemBird obj = (Core.Objects.TG_ItemBird)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemBird));
			Core.Objects.Vec2 o = obj.GetTargetPos();
			LuaInterface.ToLua.PushValue(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetStartIndex(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_ItemBird obj = (Core.Objects.TG_ItemBird)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemBird));
			System.Int32 o = obj.GetStartIndex();
			// lua_pushinteger returns the index to Lua as an integer, not a float, so a truncated
			// value set earlier through SetStartIndex reads back as that whole number.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetTargetIndex(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_ItemBird obj = (Core.Objects.TG_ItemBird)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemBird));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetTargetIndex(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetTargetIndex(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_ItemBird obj = (Core.Objects.TG_ItemBird)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemBird));
			System.Int32 o = obj.GetTargetIndex();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetWithEffect(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_ItemBird obj = (Core.Objects.TG_ItemBird)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemBird));
			System.Boolean o = obj.GetWithEffect();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetEffectType(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_ItemBird obj = (Core.Objects.TG_ItemBird)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemBird));
			Msg.EffectType o = obj.GetEffectType();
			// The effect type goes back through ToLua.Push rather than a numeric push, matching
			// how it was read with CheckObject in Create and Init.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetInfectColor(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_ItemBird obj = (Core.Objects.TG_ItemBird)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemBird));
			System.Int32 o = obj.GetInfectColor();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StartFly(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_ItemBird obj = (Core.Objects.TG_ItemBird)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemBird));
			// StartFly and BirdMoveOver take only the bird itself and return nothing. When a
			// script calls them relative to each other is left to Lua.
			obj.StartFly();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int BirdMoveOver(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_ItemBird obj = (Core.Objects.TG_ItemBird)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_ItemBird));
			obj.BirdMoveOver();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_StartPos(System.IntPtr L)
	{
		// o is declared outside the try so the catch can tell whether slot 1 held an object. That
		// decides which error message is reported.
		object o = null;

		try
		{
			// ToObject does no type check, unlike CheckObject in the method callbacks. A wrong
			// type fails at the cast below, and nil yields null, which fails at the property read.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_ItemBird obj = (Core.Objects.TG_ItemBird)o;
			Core.Objects.Vec2 ret = obj.StartPos;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// For example, reading bird.StartPos when bird is nil leaves o null. The resulting
			// NullReferenceException is reported as "attempt to index StartPos on a nil value". A
			// failure with a real object keeps the exception's own message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StartPos on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TargetPos(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_ItemBird obj = (Core.Objects.TG_ItemBird)o;
			Core.Objects.Vec2 ret = obj.TargetPos;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// This follows the same nil check and message swap as get_StartPos, so a nil bird is
			// reported in terms of the TargetPos index.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TargetPos on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_StartIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_ItemBird obj = (Core.Objects.TG_ItemBird)o;
			// This property read is the step that throws when slot 1 was nil, and the catch below
			// reports that case as an index on nil.
			System.Int32 ret = obj.StartIndex;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StartIndex on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TargetIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_ItemBird obj = (Core.Objects.TG_ItemBird)o;
			System.Int32 ret = obj.TargetIndex;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TargetIndex on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_WithEffect(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_ItemBird obj = (Core.Objects.TG_ItemBird)o;
			System.Boolean ret = obj.WithEffect;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index WithEffect on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EffType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_ItemBird obj = (Core.Objects.TG_ItemBird)o;
			Msg.EffectType ret = obj.EffType;
			// The property form of the effect type uses ToLua.Push, the same as GetEffectType, so
			// both forms give Lua the same kind of value.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index EffType on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsFlying(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_ItemBird obj = (Core.Objects.TG_ItemBird)o;
			// IsFlying has a getter only and no matching Get method, so this property read is the
			// only way scripts see it.
			System.Boolean ret = obj.IsFlying;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsFlying on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BirdColor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_ItemBird obj = (Core.Objects.TG_ItemBird)o;
			// BirdColor has no setter and no Set method in this binding, so Lua can only read it.
			System.Int32 ret = obj.BirdColor;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BirdColor on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_InfectColor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_ItemBird obj = (Core.Objects.TG_ItemBird)o;
			System.Int32 ret = obj.InfectColor;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index InfectColor on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_StartPos(System.IntPtr L)
	{
		object o = null;

		try
		{
			// The object is fetched before the value is checked. If slot 1 is nil but slot 2 holds
			// a valid Vec2, the assignment throws on null and the nil message is reported.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_ItemBird obj = (Core.Objects.TG_ItemBird)o;
			// The new value is strictly type-checked with CheckObject, so assigning anything but a
			// Vec2 raises a Lua error, and the property is not changed because the error comes
			// before the assignment.
			Core.Objects.Vec2 arg0 = (Core.Objects.Vec2)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.Vec2));
			// Assigning through the property here and calling SetStartPos are separate entry
			// points. Each reaches the bird through its own C# member.
			obj.StartPos = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StartPos on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TargetPos(System.IntPtr L)
	{
		object o = null;

		try
		{
			// As in set_StartPos, self comes from slot 1 without a type check, and the new value
			// comes from slot 2.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_ItemBird obj = (Core.Objects.TG_ItemBird)o;
			Core.Objects.Vec2 arg0 = (Core.Objects.Vec2)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.Vec2));
			obj.TargetPos = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// A failed TargetPos assignment on a nil bird is reported as an index on nil, matching
			// the getter's message for the same case.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TargetPos on a nil value" : e.Message);
		}
	}
}
