/// <summary>
/// Exposes Core.Objects.TG_Item to Lua scripts through ToLua. Register builds the Lua class table
/// once and binds each Lua-visible name to a static callback. Every callback gets the raw Lua state
/// pointer and finds the item in stack slot 1, which is where a colon call such as item:Foo() puts
/// it. It then validates and converts the remaining slots, calls the matching TG_Item member, and
/// pushes any result. It returns how many values it left on the stack. Any C# exception is turned
/// into a Lua error rather than crossing the native boundary, and property accessors add a
/// dedicated message for a nil receiver.
/// </summary>
public class Core_Objects_TG_ItemWrap {
	/// <summary>
	/// Runs once per Lua state before scripts use TG_Item. BeginClass opens the class table, every
	/// RegFunction and RegVar adds one entry to it, and EndClass closes it. All registrations
	/// therefore have to stay between those two calls, or they land outside the class.
	/// </summary>
	public static void Register(LuaInterface.LuaState L) {
		// The second argument names object as the base type, so the Lua class gets no inherited
		// TG_Item-specific members; everything Lua can reach is listed in this method.
		L.BeginClass(typeof(Core.Objects.TG_Item), typeof(object));
		// The string is the name Lua scripts call. The delegate is the callback that runs.
		// Renaming the string breaks every Lua caller even though the C# still compiles.
		L.RegFunction("Init", Init);
		L.RegFunction("Destroy", Destroy);
		L.RegFunction("SetSitPos", SetSitPos);
		L.RegFunction("GetSitPos", GetSitPos);
		// setMarkedHor and SetMarkedHor are registered as separate names. Lua keys are
		// case-sensitive, so item:setMarkedHor(n) and item:SetMarkedHor(n) reach different
		// callbacks and different TG_Item members.
		L.RegFunction("setMarkedHor", setMarkedHor);
		L.RegFunction("setMarkedVel", setMarkedVel);
		// This is the upper-case counterpart of the lower-case pair above. Both pairs stay
		// registered, so removing either one breaks only the scripts that spell the name that way.
		L.RegFunction("SetMarkedHor", SetMarkedHor);
		L.RegFunction("GetMarkedHor", GetMarkedHor);
		L.RegFunction("SetMarkedVel", SetMarkedVel);
		L.RegFunction("GetMarkedVel", GetMarkedVel);
		L.RegFunction("GetExploding", GetExploding);
		L.RegFunction("SetIsBirdTarget", SetIsBirdTarget);
		L.RegFunction("GetIsBirdTarget", GetIsBirdTarget);
		L.RegFunction("SetIsEggTarget", SetIsEggTarget);
		L.RegFunction("GetIsEggTarget", GetIsEggTarget);
		L.RegFunction("SetMoveItem", SetMoveItem);
		L.RegFunction("GetMoveItem", GetMoveItem);
		// GetItemIndex takes an argument, unlike most Get entries here, so Lua must call it as
		// item:GetItemIndex(n) with a number.
		L.RegFunction("GetItemIndex", GetItemIndex);
		L.RegFunction("SetExploding", SetExploding);
		L.RegFunction("SetExploded", SetExploded);
		L.RegFunction("SetAsyncExplode", SetAsyncExplode);
		L.RegFunction("SetDetonate", SetDetonate);
		L.RegFunction("SetBlockId", SetBlockId);
		L.RegFunction("SetColorType", SetColorType);
		L.RegFunction("GetColorType", GetColorType);
		// SetDetonateColor and GetDetonateColor work as methods, while DetonateColor further down
		// is a read-only variable. Lua can read the value both ways but can change it only through
		// the method.
		L.RegFunction("SetDetonateColor", SetDetonateColor);
		L.RegFunction("GetDetonateColor", GetDetonateColor);
		L.RegFunction("SetInfect", SetInfect);
		L.RegFunction("GetInfect", GetInfect);
		L.RegFunction("SetEffectType", SetEffectType);
		L.RegFunction("GetEffectType", GetEffectType);
		L.RegFunction("SetDropRemove", SetDropRemove);
		// SetVenonatId has a method form, but the VenonatId variable registered further down has
		// no setter.
		L.RegFunction("SetVenonatId", SetVenonatId);
		L.RegFunction("IsDropRemove", IsDropRemove);
		L.RegFunction("AddDropPath", AddDropPath);
		L.RegFunction("ClearActionPath", ClearActionPath);
		L.RegFunction("AddActionPath", AddActionPath);
		L.RegFunction("AddActionPathToo", AddActionPathToo);
		// The Lua name keeps the member's spelling exactly, so scripts must write GetAcitonPos.
		L.RegFunction("GetAcitonPos", GetAcitonPos);
		L.RegFunction("ClearDropPath", ClearDropPath);
		L.RegFunction("IsEffectBlack", IsEffectBlack);
		L.RegFunction("IsEffectVel", IsEffectVel);
		L.RegFunction("IsEffectGold", IsEffectGold);
		L.RegFunction("IsEffectBird", IsEffectBird);
		L.RegFunction("IsEffectHor", IsEffectHor);
		L.RegFunction("IsItemSecondBoom", IsItemSecondBoom);
		L.RegFunction("IsItemEffect", IsItemEffect);
		L.RegFunction("IsItemNull", IsItemNull);
		L.RegFunction("IsItemNone", IsItemNone);
		L.RegFunction("IsItemGift", IsItemGift);
		L.RegFunction("IsItemToolBox", IsItemToolBox);
		L.RegFunction("IsItemNormal", IsItemNormal);
		L.RegFunction("IsItemBlank", IsItemBlank);
		L.RegFunction("IsItemCross", IsItemCross);
		// IsItemNust and AbsordedDyBlack further down are also exposed under their member
		// spelling, and scripts have to match it.
		L.RegFunction("IsItemNust", IsItemNust);
		L.RegFunction("IsItemIce", IsItemIce);
		L.RegFunction("IsItemFlowIce", IsItemFlowIce);
		L.RegFunction("IsItemMesh", IsItemMesh);
		L.RegFunction("IsItemVenom", IsItemVenom);
		L.RegFunction("IsItemCloud", IsItemCloud);
		L.RegFunction("IsItemInfect", IsItemInfect);
		L.RegFunction("IsItemRailing", IsItemRailing);
		L.RegFunction("IsItemMagicStone", IsItemMagicStone);
		L.RegFunction("IsItemEgg", IsItemEgg);
		L.RegFunction("IsItemGem", IsItemGem);
		L.RegFunction("IsItemPea", IsItemPea);
		L.RegFunction("IsItemPeaPit", IsItemPeaPit);
		L.RegFunction("ExistVenonat", ExistVenonat);
		L.RegFunction("ExistLightVenonat", ExistLightVenonat);
		L.RegFunction("IsItemExtend", IsItemExtend);
		L.RegFunction("IsItemBlock", IsItemBlock);
		L.RegFunction("IsCanEnterButton", IsCanEnterButton);
		L.RegFunction("IsCanAroundDetonate", IsCanAroundDetonate);
		// DoExplode, DoAsyncExplode and DoDetonate share the same four-slot signature of item,
		// number, boolean and EffectType. DoSuperExplode takes only the item.
		L.RegFunction("DoExplode", DoExplode);
		L.RegFunction("DoAsyncExplode", DoAsyncExplode);
		L.RegFunction("DoDetonate", DoDetonate);
		L.RegFunction("DoSuperExplode", DoSuperExplode);
		L.RegFunction("AbsordedDyBlack", AbsordedDyBlack);
		L.RegFunction("OnlyExplodeWithoutLogic", OnlyExplodeWithoutLogic);
		L.RegFunction("AddPathPoint", AddPathPoint);
		L.RegFunction("CheckCellVerticalFallDown", CheckCellVerticalFallDown);
		L.RegFunction("CheckCellFallDown", CheckCellFallDown);
		L.RegFunction("CheckCellThrough", CheckCellThrough);
		L.RegFunction("CheckCellCouldMove", CheckCellCouldMove);
		L.RegFunction("CheckAddMark", CheckAddMark);
		L.RegFunction("CheckStopMove", CheckStopMove);
		L.RegFunction("CheckMatchSpecial", CheckMatchSpecial);
		L.RegFunction("CheckMesh", CheckMesh);
		// Binds the __tostring metamethod to ToLua's shared op_ToString, so tostring(item) or
		// print(item) in Lua produces a string for the wrapped object.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// RegVar pairs a getter with a setter. Reading item.Game in Lua calls get_Game, and
		// assigning item.Game = g calls set_Game.
		L.RegVar("Game", get_Game, set_Game);
		L.RegVar("SitePos", get_SitePos, set_SitePos);
		// DropPaths, ActionPaths and MarkedCache expose whole List objects. Lua can read them and
		// also assign a replacement list through their setters.
		L.RegVar("DropPaths", get_DropPaths, set_DropPaths);
		L.RegVar("IsCalDropPath", get_IsCalDropPath, set_IsCalDropPath);
		L.RegVar("ActionPaths", get_ActionPaths, set_ActionPaths);
		L.RegVar("MarkedCache", get_MarkedCache, set_MarkedCache);
		L.RegVar("isAbsordedDyBlack", get_isAbsordedDyBlack, set_isAbsordedDyBlack);
		L.RegVar("isEffectExchangeWithBlack", get_isEffectExchangeWithBlack, set_isEffectExchangeWithBlack);
		L.RegVar("BlackHolePos", get_BlackHolePos, set_BlackHolePos);
		L.RegVar("isDetonate", get_isDetonate, set_isDetonate);
		L.RegVar("isDropRemove", get_isDropRemove, set_isDropRemove);
		L.RegVar("DelayExplode", get_DelayExplode, set_DelayExplode);
		L.RegVar("DelayDrop", get_DelayDrop, set_DelayDrop);
		L.RegVar("IsAsyncExplode", get_IsAsyncExplode, set_IsAsyncExplode);
		L.RegVar("Entry", get_Entry, set_Entry);
		// From here on most variables pass null as the setter, so no setter is registered and Lua
		// can only read them through this binding.
		L.RegVar("BlockId", get_BlockId, null);
		L.RegVar("ExternalId", get_ExternalId, null);
		L.RegVar("ItemType", get_ItemType, null);
		L.RegVar("EffectType", get_EffectType, null);
		L.RegVar("Color", get_Color, null);
		L.RegVar("ExtendType", get_ExtendType, null);
		L.RegVar("ExtandParam", get_ExtandParam, null);
		// The Can flags are read-only from Lua; only the TG_Item side can change them.
		L.RegVar("CanAddMark", get_CanAddMark, null);
		L.RegVar("CanFallDown", get_CanFallDown, null);
		L.RegVar("CanSwapMove", get_CanSwapMove, null);
		L.RegVar("CanExplode", get_CanExplode, null);
		L.RegVar("CanFallThrough", get_CanFallThrough, null);
		L.RegVar("CanAroundDetonate", get_CanAroundDetonate, null);
		L.RegVar("Infect", get_Infect, null);
		L.RegVar("MoveItem", get_MoveItem, null);
		L.RegVar("MarkedHor", get_MarkedHor, null);
		L.RegVar("MarkedVel", get_MarkedVel, null);
		L.RegVar("Moving", get_Moving, null);
		L.RegVar("Exploding", get_Exploding, null);
		L.RegVar("Exploded", get_Exploded, null);
		L.RegVar("IsBirdTarget", get_IsBirdTarget, null);
		L.RegVar("IsEggTarget", get_IsEggTarget, null);
		// MarkedForExplodingCallfunc and MarkedAlready are writable again inside the read-only
		// run. Registration order has no effect on access; only the setter argument does.
		L.RegVar("MarkedForExplodingCallfunc", get_MarkedForExplodingCallfunc, set_MarkedForExplodingCallfunc);
		L.RegVar("MarkedAlready", get_MarkedAlready, set_MarkedAlready);
		L.RegVar("CellFocus", get_CellFocus, null);
		L.RegVar("DetonateColor", get_DetonateColor, null);
		L.RegVar("VenonatId", get_VenonatId, null);
		// IsActiveVenonatSplit and IsVenonatMoved both get setters, while VenonatId just above
		// stays read-only.
		L.RegVar("IsActiveVenonatSplit", get_IsActiveVenonatSplit, set_IsActiveVenonatSplit);
		L.RegVar("IsVenonatMoved", get_IsVenonatMoved, set_IsVenonatMoved);
		// Index and LastIndex are the last variables and are both read-only. EndClass closes the
		// table right after them.
		L.RegVar("Index", get_Index, null);
		L.RegVar("LastIndex", get_LastIndex, null);
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a native-callable callback of the LuaCSFunction delegate type, which
	/// ahead-of-time builds need for static methods handed to the native Lua library.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L) {
		try {
			// The count of 4 includes the receiver in slot 1. A plain dot call such as
			// item.Init(game, n, pos) passes only 3 values and fails this check.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			// CheckObject both fetches slot 1 and verifies it is a TG_Item, so a wrong type fails
			// here before any member runs.
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			Core.Objects.TG_Game arg0 = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Game));
			// luaL_checknumber raises a Lua error for a non-number. The cast to int then truncates
			// toward zero, so 2.9 becomes 2 and -1.5 becomes -1.
			System.Int32 arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// Slot 4 must hold a Vec2 wrapped by ToLua; a Lua table with x and y fields does not
			// pass this check.
			Core.Objects.Vec2 arg2 = (Core.Objects.Vec2)LuaInterface.ToLua.CheckObject(L, 4, typeof(Core.Objects.Vec2));
			System.Boolean o = obj.Init(arg0, arg1, arg2);
			// The C# bool becomes a Lua boolean, so Lua sees true or false, never nil.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			// Returning 1 tells Lua that exactly one value, the pushed boolean, is the call's
			// result.
			return 1;
		}
		catch(System.Exception e) {
			// The catch keeps the exception from unwinding into native Lua frames. ToLua turns it
			// into a Lua error, and its return value is what the callback hands back.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Destroy(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			obj.Destroy();
			// Returning 0 means a Lua caller writing local r = item:Destroy() gets nil.
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetSitPos(System.IntPtr L) {
		try {
			// lua_gettop gives the number of values passed, counting the receiver. For
			// item:SetSitPos(3, 4) it is 3, and for item:SetSitPos(v) it is 2.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// CheckTypes tests slots from 1 onward against the listed types without raising. A
			// failed test just falls through to the next branch.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(Core.Objects.TG_Item), typeof(Core.Objects.Vec2))) {
				// ToObject is enough here because CheckTypes has already confirmed the slot types,
				// so no second checked read is needed.
				Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.ToObject(L, 1);
				Core.Objects.Vec2 arg0 = (Core.Objects.Vec2)LuaInterface.ToLua.ToObject(L, 2);
				obj.SetSitPos(arg0);
				return 0;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(Core.Objects.TG_Item), typeof(System.Int32), typeof(System.Int32))) {
				Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.ToObject(L, 1);
				// lua_tonumber does not raise, which is acceptable only because CheckTypes has
				// already required numbers in slots 2 and 3.
				System.Int32 arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				System.Int32 arg1 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				obj.SetSitPos(arg0, arg1);
				return 0;
			}
			// Reached when neither shape matches, for example one argument, four arguments, or a
			// string where a number belongs. luaL_throw raises a Lua error carrying this message.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Core.Objects.TG_Item.SetSitPos");
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetSitPos(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			Core.Objects.Vec2 o = obj.GetSitPos();
			// PushValue is the ToLua push used in this class for every Vec2 result, while
			// reference-typed results such as the lists use PushObject.
			LuaInterface.ToLua.PushValue(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int setMarkedHor(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			// A string such as "3" passes luaL_checknumber only if Lua can convert it to a number;
			// anything else raises before setMarkedHor runs.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.setMarkedHor(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int setMarkedVel(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.setMarkedVel(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetMarkedHor(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetMarkedHor(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetMarkedHor(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Int32 o = obj.GetMarkedHor();
			// lua_pushinteger hands Lua an integer, so the value compares equal to whole numbers
			// in Lua without float rounding.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetMarkedVel(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetMarkedVel(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetMarkedVel(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Int32 o = obj.GetMarkedVel();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetExploding(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.GetExploding();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetIsBirdTarget(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			// luaL_checkboolean requires slot 2 to be a boolean, so the Lua values nil or 0 do not
			// stand in for false here.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetIsBirdTarget(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetIsBirdTarget(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.GetIsBirdTarget();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetIsEggTarget(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetIsEggTarget(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetIsEggTarget(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.GetIsEggTarget();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetMoveItem(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetMoveItem(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetMoveItem(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.GetMoveItem();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetItemIndex(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 o = obj.GetItemIndex(arg0);
			// The int result comes back as a Lua integer.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetExploding(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetExploding(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetExploded(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetExploded(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetAsyncExplode(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetAsyncExplode(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetDetonate(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetDetonate(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetBlockId(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			// The cast truncates, so passing 12.0 or 12.6 both set 12.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetBlockId(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetColorType(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetColorType(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetColorType(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Int32 o = obj.GetColorType();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetDetonateColor(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetDetonateColor(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetDetonateColor(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Int32 o = obj.GetDetonateColor();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetInfect(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetInfect(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetInfect(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Int32 o = obj.GetInfect();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetEffectType(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			// CheckObject returns object, so the result is unboxed into Msg.EffectType by the
			// cast; a mismatched type fails in the check before that.
			Msg.EffectType arg0 = (Msg.EffectType)LuaInterface.ToLua.CheckObject(L, 2, typeof(Msg.EffectType));
			obj.SetEffectType(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetEffectType(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			Msg.EffectType o = obj.GetEffectType();
			// Push picks its enum handling from the Msg.EffectType argument type, so Lua gets the
			// same representation the get_EffectType accessor produces.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetDropRemove(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetDropRemove(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetVenonatId(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetVenonatId(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsDropRemove(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.IsDropRemove();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddDropPath(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			// Slot 2 must be a ToLua-wrapped Vec2; a missing second argument already fails the
			// count check one line earlier.
			Core.Objects.Vec2 arg0 = (Core.Objects.Vec2)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.Vec2));
			obj.AddDropPath(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearActionPath(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			obj.ClearActionPath();
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddActionPath(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			Core.Objects.Vec2 arg0 = (Core.Objects.Vec2)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.Vec2));
			obj.AddActionPath(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddActionPathToo(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			obj.AddActionPathToo();
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAcitonPos(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			Core.Objects.Vec2 o = obj.GetAcitonPos();
			LuaInterface.ToLua.PushValue(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearDropPath(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			obj.ClearDropPath();
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsEffectBlack(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.IsEffectBlack();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsEffectVel(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.IsEffectVel();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsEffectGold(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.IsEffectGold();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsEffectBird(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.IsEffectBird();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsEffectHor(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.IsEffectHor();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsItemSecondBoom(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.IsItemSecondBoom();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsItemEffect(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.IsItemEffect();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsItemNull(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.IsItemNull();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsItemNone(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.IsItemNone();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsItemGift(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.IsItemGift();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsItemToolBox(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.IsItemToolBox();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsItemNormal(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.IsItemNormal();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsItemBlank(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.IsItemBlank();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsItemCross(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.IsItemCross();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsItemNust(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.IsItemNust();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsItemIce(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.IsItemIce();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsItemFlowIce(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.IsItemFlowIce();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsItemMesh(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.IsItemMesh();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsItemVenom(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.IsItemVenom();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsItemCloud(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.IsItemCloud();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsItemInfect(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.IsItemInfect();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsItemRailing(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.IsItemRailing();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsItemMagicStone(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.IsItemMagicStone();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsItemEgg(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.IsItemEgg();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsItemGem(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.IsItemGem();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsItemPea(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.IsItemPea();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsItemPeaPit(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.IsItemPeaPit();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ExistVenonat(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.ExistVenonat();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ExistLightVenonat(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.ExistLightVenonat();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsItemExtend(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.IsItemExtend();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsItemBlock(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.IsItemBlock();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsCanEnterButton(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.IsCanEnterButton();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsCanAroundDetonate(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.IsCanAroundDetonate();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoExplode(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			// The Lua number is narrowed to float, so a value such as 0.1 arrives as the nearest
			// single-precision value, not the exact double.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			// The effect argument must be the ToLua form of Msg.EffectType, such as a value read
			// from GetEffectType or EffectType.
			Msg.EffectType arg2 = (Msg.EffectType)LuaInterface.ToLua.CheckObject(L, 4, typeof(Msg.EffectType));
			obj.DoExplode(arg0, arg1, arg2);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoAsyncExplode(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			// The same float narrowing applies here as in DoExplode.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			Msg.EffectType arg2 = (Msg.EffectType)LuaInterface.ToLua.CheckObject(L, 4, typeof(Msg.EffectType));
			obj.DoAsyncExplode(arg0, arg1, arg2);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoDetonate(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			// The same float narrowing applies to DoDetonate's first argument.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			Msg.EffectType arg2 = (Msg.EffectType)LuaInterface.ToLua.CheckObject(L, 4, typeof(Msg.EffectType));
			obj.DoDetonate(arg0, arg1, arg2);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoSuperExplode(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			obj.DoSuperExplode();
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AbsordedDyBlack(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			obj.AbsordedDyBlack();
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnlyExplodeWithoutLogic(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			obj.OnlyExplodeWithoutLogic();
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddPathPoint(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			Core.Objects.Vec2 arg0 = (Core.Objects.Vec2)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.Vec2));
			obj.AddPathPoint(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckCellVerticalFallDown(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.CheckCellVerticalFallDown();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckCellFallDown(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.CheckCellFallDown();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckCellThrough(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.CheckCellThrough();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckCellCouldMove(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.CheckCellCouldMove();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckAddMark(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.CheckAddMark();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckStopMove(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			// A missing argument fails CheckArgsCount above, and a non-number fails here; both end
			// in the catch as Lua errors.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Boolean o = obj.CheckStopMove(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckMatchSpecial(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.CheckMatchSpecial();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckMesh(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Item));
			System.Boolean o = obj.CheckMesh();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Game(System.IntPtr L) {
		// o is declared outside try so the catch can tell whether slot 1 was nil when building the
		// error message.
		object o = null;

		try {
			// The getter uses ToObject, not CheckObject. For a nil receiver o stays null, the cast
			// succeeds, and reading obj.Game throws, which the catch reports as indexing a nil
			// value.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A non-TG_Item receiver throws InvalidCastException here. Because o is non-null in
			// that case, the catch reports the exception's own message.
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			Core.Objects.TG_Game ret = obj.Game;
			// PushObject hands the TG_Game reference to Lua as an object.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			// Example: for a nil receiver, o is null and Lua sees "attempt to index Game on a nil
			// value". For any other failure Lua sees e.Message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Game on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SitePos(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			Core.Objects.Vec2 ret = obj.SitePos;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SitePos on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DropPaths(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Collections.Generic.List<Core.Objects.Vec2> ret = obj.DropPaths;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DropPaths on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsCalDropPath(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Boolean ret = obj.IsCalDropPath;
			// The bool becomes a Lua boolean, so a default false reads as false rather than nil.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsCalDropPath on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ActionPaths(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Collections.Generic.List<Core.Objects.Vec2> ret = obj.ActionPaths;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ActionPaths on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MarkedCache(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Collections.Generic.List<int> ret = obj.MarkedCache;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MarkedCache on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isAbsordedDyBlack(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Boolean ret = obj.isAbsordedDyBlack;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isAbsordedDyBlack on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isEffectExchangeWithBlack(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Boolean ret = obj.isEffectExchangeWithBlack;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isEffectExchangeWithBlack on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BlackHolePos(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			Core.Objects.Vec2 ret = obj.BlackHolePos;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BlackHolePos on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isDetonate(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Boolean ret = obj.isDetonate;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isDetonate on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isDropRemove(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Boolean ret = obj.isDropRemove;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isDropRemove on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DelayExplode(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Single ret = obj.DelayExplode;
			// lua_pushnumber widens the float to a Lua number. A stored 0.1f therefore reads back
			// as about 0.10000000149 rather than 0.1.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DelayExplode on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DelayDrop(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Single ret = obj.DelayDrop;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DelayDrop on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsAsyncExplode(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Boolean ret = obj.IsAsyncExplode;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsAsyncExplode on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Entry(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			Core.Objects.TG_ElementEntry ret = obj.Entry;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Entry on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BlockId(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Int32 ret = obj.BlockId;
			// Pushed as a Lua integer.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BlockId on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ExternalId(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Int32 ret = obj.ExternalId;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ExternalId on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ItemType(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Int32 ret = obj.ItemType;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ItemType on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EffectType(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			Msg.EffectType ret = obj.EffectType;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index EffectType on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Color(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Int32 ret = obj.Color;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Color on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ExtendType(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Int32 ret = obj.ExtendType;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ExtendType on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ExtandParam(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Int32 ret = obj.ExtandParam;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ExtandParam on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CanAddMark(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Boolean ret = obj.CanAddMark;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CanAddMark on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CanFallDown(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Boolean ret = obj.CanFallDown;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CanFallDown on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CanSwapMove(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Boolean ret = obj.CanSwapMove;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CanSwapMove on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CanExplode(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Boolean ret = obj.CanExplode;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CanExplode on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CanFallThrough(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Boolean ret = obj.CanFallThrough;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CanFallThrough on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CanAroundDetonate(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Boolean ret = obj.CanAroundDetonate;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CanAroundDetonate on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Infect(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Int32 ret = obj.Infect;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Infect on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MoveItem(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Boolean ret = obj.MoveItem;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MoveItem on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MarkedHor(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Int32 ret = obj.MarkedHor;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MarkedHor on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MarkedVel(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Int32 ret = obj.MarkedVel;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MarkedVel on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Moving(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Boolean ret = obj.Moving;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Moving on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Exploding(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Boolean ret = obj.Exploding;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Exploding on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Exploded(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Boolean ret = obj.Exploded;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Exploded on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsBirdTarget(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Boolean ret = obj.IsBirdTarget;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsBirdTarget on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsEggTarget(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Boolean ret = obj.IsEggTarget;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsEggTarget on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MarkedForExplodingCallfunc(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Boolean ret = obj.MarkedForExplodingCallfunc;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MarkedForExplodingCallfunc on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MarkedAlready(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Boolean ret = obj.MarkedAlready;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MarkedAlready on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CellFocus(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Boolean ret = obj.CellFocus;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CellFocus on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DetonateColor(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Int32 ret = obj.DetonateColor;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DetonateColor on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_VenonatId(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Int32 ret = obj.VenonatId;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index VenonatId on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsActiveVenonatSplit(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Boolean ret = obj.IsActiveVenonatSplit;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsActiveVenonatSplit on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsVenonatMoved(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Boolean ret = obj.IsVenonatMoved;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsVenonatMoved on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Index(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Int32 ret = obj.Index;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Index on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LastIndex(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Int32 ret = obj.LastIndex;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index LastIndex on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Game(System.IntPtr L) {
		object o = null;

		try {
			// As in the getters, a nil receiver leaves o null and the assignment on obj throws,
			// giving the nil-value message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			// Unlike the receiver, the new value goes through CheckObject, so assigning something
			// that is not a TG_Game fails before any field changes.
			Core.Objects.TG_Game arg0 = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Game));
			// The field is written only after both reads succeed, so a failed call leaves Game
			// unchanged.
			obj.Game = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Game on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SitePos(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			// The value must be a ToLua Vec2.
			Core.Objects.Vec2 arg0 = (Core.Objects.Vec2)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.Vec2));
			obj.SitePos = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SitePos on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_DropPaths(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Collections.Generic.List<Core.Objects.Vec2> arg0 = (System.Collections.Generic.List<Core.Objects.Vec2>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Core.Objects.Vec2>));
			obj.DropPaths = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DropPaths on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsCalDropPath(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsCalDropPath = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsCalDropPath on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ActionPaths(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Collections.Generic.List<Core.Objects.Vec2> arg0 = (System.Collections.Generic.List<Core.Objects.Vec2>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Core.Objects.Vec2>));
			obj.ActionPaths = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ActionPaths on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_MarkedCache(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			obj.MarkedCache = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MarkedCache on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isAbsordedDyBlack(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isAbsordedDyBlack = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isAbsordedDyBlack on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isEffectExchangeWithBlack(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isEffectExchangeWithBlack = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isEffectExchangeWithBlack on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_BlackHolePos(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			Core.Objects.Vec2 arg0 = (Core.Objects.Vec2)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.Vec2));
			obj.BlackHolePos = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BlackHolePos on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isDetonate(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isDetonate = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isDetonate on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isDropRemove(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isDropRemove = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isDropRemove on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_DelayExplode(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.DelayExplode = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DelayExplode on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_DelayDrop(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.DelayDrop = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DelayDrop on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsAsyncExplode(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsAsyncExplode = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsAsyncExplode on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Entry(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			Core.Objects.TG_ElementEntry arg0 = (Core.Objects.TG_ElementEntry)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_ElementEntry));
			obj.Entry = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Entry on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_MarkedForExplodingCallfunc(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.MarkedForExplodingCallfunc = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MarkedForExplodingCallfunc on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_MarkedAlready(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.MarkedAlready = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MarkedAlready on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsActiveVenonatSplit(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsActiveVenonatSplit = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsActiveVenonatSplit on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsVenonatMoved(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Item obj = (Core.Objects.TG_Item)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsVenonatMoved = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsVenonatMoved on a nil value" : e.Message);
		}
	}
}
