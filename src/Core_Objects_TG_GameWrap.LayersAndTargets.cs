public partial class Core_Objects_TG_GameWrap
{
	/// <summary>
	/// Every wrapper below follows the Lua C-function contract: it reads its arguments from the Lua
	/// stack of state L and calls the matching Core.Objects.TG_Game member. It then pushes any
	/// result and returns how many values it pushed. The attribute marks the static method as a
	/// native callback, so it can be handed to Lua as a function pointer in ahead-of-time compiled
	/// Mono builds.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RefreshGiftItem(System.IntPtr L)
	{
		// result is the number of values left on the Lua stack for the caller, or whatever
		// toluaL_exception returns when a C# exception is turned into a Lua error. Both paths
		// leave through the single return at the end.
		int result;
		try
		{
			// Exactly two stack slots are required. Slot 1 is the game object, which a colon call
			// such as game:RefreshGiftItem(item) places first. Slot 2 is the gift item. A
			// different count raises a Lua error before anything is read.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// CheckObject raises a Lua error unless slot 1 holds a TG_Game. The explicit cast only
			// gives the returned object its static type.
			Core.Objects.TG_Game self = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_ItemGift item = (Core.Objects.TG_ItemGift)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_ItemGift));
			self.RefreshGiftItem(item);
			// 0 means Lua receives no return values, so the call is made only for its effect on
			// the game.
			result = 0;
		}
		catch (System.Exception e)
		{
			// Exceptions from the argument checks or from TG_Game itself end up here as Lua
			// errors. No custom message is supplied, unlike the property getters further down,
			// which choose their own text.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RefreshItemIce(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game self = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// This wrapper accepts the base TG_Item type. RefreshGiftItem, RefreshToolBoxHitTimes
			// and RefreshCloudItem demand specific item subtypes in slot 2.
			Core.Objects.TG_Item item = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			self.RefreshItemIce(item);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RefreshToolBoxHitTimes(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game self = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// Slot 2 must hold a TG_ItemToolBox. RefreshToolBoxProp and GetToolBoxProp use the
			// same two-slot shape, so one toolbox object from Lua can be passed to all three.
			Core.Objects.TG_ItemToolBox item = (Core.Objects.TG_ItemToolBox)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_ItemToolBox));
			self.RefreshToolBoxHitTimes(item);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RefreshToolBoxProp(System.IntPtr L)
	{
		int result;
		try
		{
			// The argument layout is identical to RefreshToolBoxHitTimes: the game, then a
			// TG_ItemToolBox.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game self = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_ItemToolBox item = (Core.Objects.TG_ItemToolBox)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_ItemToolBox));
			self.RefreshToolBoxProp(item);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RefreshCloudItem(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game self = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// Slot 2 must be a TG_ItemCloud. CloudDecreateLayer, further down, takes a plain
			// TG_Item instead.
			Core.Objects.TG_ItemCloud item = (Core.Objects.TG_ItemCloud)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_ItemCloud));
			self.RefreshCloudItem(item);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RemovePropChest(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game self = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// luaL_checknumber returns a double, and the cast to int truncates toward zero. A uid
			// of 12.7 from Lua therefore becomes 12, and -3.5 becomes -3, so callers should pass
			// whole numbers.
			int uid = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			self.RemovePropChest(uid);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetToolBoxProp(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game self = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_ItemToolBox item = (Core.Objects.TG_ItemToolBox)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_ItemToolBox));
			// Nothing from this call is pushed back and result is 0. On the Lua side the call
			// evaluates to no value, whatever GetToolBoxProp does internally.
			self.GetToolBoxProp(item);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetRandomPropChest(System.IntPtr L)
	{
		int result;
		try
		{
			// Only the receiver is expected; a Lua call with any extra argument fails the count
			// check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game self = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			System.Collections.Generic.List<Core.Objects.PropChest> o = self.GetRandomPropChest();
			// The list is pushed as one value, and result 1 tells Lua that exactly one return
			// value sits on the stack.
			LuaInterface.ToLua.PushObject(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetToolBoxItem(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game self = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// cellType is truncated from a double to int in the same way as uid in
			// RemovePropChest.
			int cellType = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The toolbox found for this cell type is pushed as the single return value.
			Core.Objects.TG_ItemToolBox o = self.GetToolBoxItem(cellType);
			LuaInterface.ToLua.PushObject(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetATargets(System.IntPtr L)
	{
		int result;
		try
		{
			// GetATargets takes no arguments besides the game object.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game self = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// The A-side target list is fetched and returned as one Lua value.
			System.Collections.Generic.List<Core.Objects.TG_TaskTarget> o = self.GetATargets();
			LuaInterface.ToLua.PushObject(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetATarget(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game self = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// markType chooses which A-side target is returned. A fractional number is truncated
			// first, so 4.9 looks up 4.
			int markType = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Core.Objects.TG_TaskTarget o = self.GetATarget(markType);
			LuaInterface.ToLua.PushObject(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetBTargets(System.IntPtr L)
	{
		int result;
		try
		{
			// This mirrors GetATargets for the B side, with the same single-slot argument check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game self = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			System.Collections.Generic.List<Core.Objects.TG_TaskTarget> o = self.GetBTargets();
			LuaInterface.ToLua.PushObject(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetBTarget(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game self = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// This mirrors GetATarget, with markType truncated in the same way before the B-side
			// lookup.
			int markType = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Core.Objects.TG_TaskTarget o = self.GetBTarget(markType);
			LuaInterface.ToLua.PushObject(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CheckCanUseTools(System.IntPtr L)
	{
		int result;
		try
		{
			// Five slots are read in order: the game, cellTpll, cellX, cellY and flag. Swapping
			// cellX and cellY in a Lua call passes the count check but addresses a different cell.
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			Core.Objects.TG_Game self = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int cellTpll = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int cellX = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			int cellY = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			// Slot 5 must hold a boolean, read by luaL_checkboolean rather than converted from a
			// number.
			bool flag = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
			bool o = self.CheckCanUseTools(cellTpll, cellX, cellY, flag);
			// The answer goes back as a Lua boolean, the only value returned.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetRollBackItemID(System.IntPtr L)
	{
		int result;
		try
		{
			// Four slots are read: the game, the cell coordinates x and y, and value. Each number
			// is truncated to int.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Core.Objects.TG_Game self = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int x = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int y = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			int value = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			int o = self.GetRollBackItemID(x, y, value);
			// The int from GetRollBackItemID is pushed as a Lua integer, one return value.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetRollBackInfect(System.IntPtr L)
	{
		int result;
		try
		{
			// This is the same coordinate pair as GetRollBackItemID, without the third value
			// argument.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Game self = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int x = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int y = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// The rollback infect value for cell (x, y) is returned to Lua as an integer.
			int o = self.GetRollBackInfect(x, y);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetEggLevel(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game self = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int cellType = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The egg level for the given cell type comes back as one integer.
			int o = self.GetEggLevel(cellType);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GiftDecreateLayer(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game self = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// GiftDecreateLayer accepts any TG_Item, while RefreshGiftItem requires TG_ItemGift.
			// An object accepted here may therefore be rejected there.
			Core.Objects.TG_Item item = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			self.GiftDecreateLayer(item);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IceDecreateLayer(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game self = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// The parameter is named mesh, but the check is only for a TG_Item, the same as in the
			// neighbouring DecreateLayer wrappers.
			Core.Objects.TG_Item mesh = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			self.IceDecreateLayer(mesh);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CloudDecreateLayer(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game self = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// The check is again for a plain TG_Item; the variable name taile does not narrow the
			// accepted type.
			Core.Objects.TG_Item taile = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			self.CloudDecreateLayer(taile);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnHandleUseProp(System.IntPtr L)
	{
		int result;
		try
		{
			// Seven slots, the most in this file, are read in this order: the game, playerID,
			// toolType, cellX, cellY, isSticky and isHit.
			LuaInterface.ToLua.CheckArgsCount(L, 7);
			Core.Objects.TG_Game self = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// tolua_checkint64 reads the player id as a 64-bit integer instead of going through a
			// double truncated to int. This keeps ids that do not fit in 32 bits.
			long playerID = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			// toolType and the two cell coordinates are truncated from doubles like the other
			// numeric arguments.
			int toolType = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			int cellX = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			int cellY = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			// Both flags must be Lua booleans. isSticky comes from slot 6 and isHit from slot 7,
			// so their order in the Lua call matters.
			bool isSticky = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
			bool isHit = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
			self.OnHandleUseProp(playerID, toolType, cellX, cellY, isSticky, isHit);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnHandleFinishRound(System.IntPtr L)
	{
		int result;
		try
		{
			// Three slots are read: the game, a 64-bit player id and an integer remark.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Game self = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// This uses the same 64-bit read as OnHandleUseProp, so a player id from one call can
			// be passed to the other unchanged.
			long playerID = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			int remark = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			self.OnHandleFinishRound(playerID, remark);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetGameLogicsCount(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game self = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// The count is returned to Lua as an integer, one result.
			int o = self.GetGameLogicsCount();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowPlayerCombo(System.IntPtr L)
	{
		int result;
		try
		{
			// The only argument is the game object, and nothing is returned.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game self = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			self.ShowPlayerCombo();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ExistUseToolTimes(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game self = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// Whether any tool use times exist comes back as a Lua boolean.
			bool o = self.ExistUseToolTimes();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int APlayerCompleteTaskNum(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game self = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// The A-side completed task count is returned as an integer.
			int o = self.APlayerCompleteTaskNum();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int BPlayerCompleteTaskNum(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game self = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// This is the B-side counterpart of APlayerCompleteTaskNum, with the same empty
			// argument list.
			int o = self.BPlayerCompleteTaskNum();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetLastGameLogicType(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game self = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// The logic type value is pushed as an integer, one result.
			int o = self.GetLastGameLogicType();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IsCompleteRollTask(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game self = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// isWiner must be a Lua boolean in slot 2; it decides which case IsCompleteRollTask
			// evaluates.
			bool isWiner = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			bool o = self.IsCompleteRollTask(isWiner);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IsNearTheEdgeItem(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game self = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int cellX = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Only an x coordinate is passed, so this check is made per column and involves no y
			// value.
			bool o = self.IsNearTheEdgeItem(cellX);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Version(System.IntPtr L)
	{
		int result;
		try
		{
			// Version is read statically. No receiver is checked and no argument count is
			// enforced, so any arguments Lua passes are ignored.
			LuaInterface.LuaDLL.lua_pushinteger(L, Core.Objects.TG_Game.Version);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_logger(System.IntPtr L)
	{
		// o is declared outside the try so the catch block can tell whether slot 1 held nil.
		object o = null;
		int result;
		try
		{
			// Property getters skip CheckArgsCount and read slot 1 without a type check. If slot 1
			// holds another object type, the cast below throws InvalidCastException. If it holds
			// nil, the cast succeeds and the member access then throws.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			Core.Objects.ILog ret = obj.logger;
			LuaInterface.ToLua.PushObject(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			// With nil in slot 1 the Lua error reads "attempt to index logger on a nil value". Any
			// other failure, such as a wrong type, keeps the exception's own message.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index logger on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_handle(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// This is the same getter pattern as logger; the handle is pushed as one value.
			Core.Objects.TG_IHandle ret = obj.handle;
			LuaInterface.ToLua.PushObject(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			// The message is chosen as in get_logger, naming handle when slot 1 was nil.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index handle on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Items(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// Items, Buttons, Ices, Meshs, Clouds and Railings all return a List of TG_Item. Their
			// getters differ only in the member read and in the name inside the nil message.
			System.Collections.Generic.List<Core.Objects.TG_Item> ret = obj.Items;
			LuaInterface.ToLua.PushObject(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index Items on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Buttons(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// The Buttons list is returned as one Lua value.
			System.Collections.Generic.List<Core.Objects.TG_Item> ret = obj.Buttons;
			LuaInterface.ToLua.PushObject(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index Buttons on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Ices(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// The Ices list is returned the same way.
			System.Collections.Generic.List<Core.Objects.TG_Item> ret = obj.Ices;
			LuaInterface.ToLua.PushObject(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index Ices on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Meshs(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// The Meshs list is returned the same way.
			System.Collections.Generic.List<Core.Objects.TG_Item> ret = obj.Meshs;
			LuaInterface.ToLua.PushObject(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index Meshs on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Clouds(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// The Clouds list is returned the same way.
			System.Collections.Generic.List<Core.Objects.TG_Item> ret = obj.Clouds;
			LuaInterface.ToLua.PushObject(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index Clouds on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Railings(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// The Railings list is returned the same way.
			System.Collections.Generic.List<Core.Objects.TG_Item> ret = obj.Railings;
			LuaInterface.ToLua.PushObject(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index Railings on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Markeds(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// Unlike the item lists above, Markeds holds TG_Marked entries.
			System.Collections.Generic.List<Core.Objects.TG_Marked> ret = obj.Markeds;
			LuaInterface.ToLua.PushObject(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index Markeds on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GameLogics(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// GameLogics holds Msg.PbGameLogic entries; GetGameLogicsCount, further up, reports a
			// count through a method call instead.
			System.Collections.Generic.List<Msg.PbGameLogic> ret = obj.GameLogics;
			LuaInterface.ToLua.PushObject(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			// When slot 1 is nil the error names GameLogics; otherwise the exception's own message
			// is passed through, as in the other getters.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (o == null) ? "attempt to index GameLogics on a nil value" : e.Message);
		}
		return result;
	}
}
