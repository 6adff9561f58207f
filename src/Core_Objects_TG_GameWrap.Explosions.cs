/*
 * Exposes explosion, special-effect, item-creation and bullet/bird callback methods of
 * Core.Objects.TG_Game to Lua scripts through ToLua. Every function follows the same path: it
 * checks the exact number of Lua arguments, reads the TG_Game receiver from stack slot 1, reads
 * the remaining slots in a fixed order, calls the matching TG_Game method and returns how many
 * values it pushed back. No state is kept here; all effects happen inside TG_Game. The slot order
 * read here must match the order the Lua caller passes, because the numeric and object checks are
 * positional.
 */
using System;
using LuaInterface;

public partial class Core_Objects_TG_GameWrap
{
	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a function pointer when
	/// compiled ahead of time, which is why every wrapper is static and takes only the raw
	/// lua_State pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindBirdEffect(IntPtr L)
	{
		// Holds the number of values this function leaves on the Lua stack for the caller, or
		// whatever the exception path returns.
		int result;
		try
		{
			// The count includes the receiver, so 2 means game plus one item; any other count is
			// rejected before anything is read.
			ToLua.CheckArgsCount(L, 2);
			// Slot 1 is the TG_Game instance, which is what a Lua colon call such as
			// game:FindBirdEffect(item) places first; CheckObject verifies it is that type before
			// the cast.
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_Item item = (Core.Objects.TG_Item)ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			bool value = tg_Game.FindBirdEffect(item);
			// The bool result from TG_Game is pushed as a Lua boolean so the script receives true
			// or false directly.
			LuaDLL.lua_pushboolean(L, value);
			// This is the only wrapper here that returns 1, because it is the only one that pushes
			// a value; the others return 0 and the Lua call yields nothing.
			result = 1;
		}
		catch (Exception e)
		{
			// Any exception from the argument checks or from TG_Game is caught and handed to
			// toluaL_exception so it reaches the Lua caller as an error instead of propagating
			// through the native callback frame.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SpecialExplodeTriangle(IntPtr L)
	{
		int result;
		try
		{
			// Three slots: receiver, position, and a numeric type.
			ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.Vec2 pos = (Core.Objects.Vec2)ToLua.CheckObject(L, 2, typeof(Core.Objects.Vec2));
			// luaL_checknumber yields a double and the cast truncates toward zero, so a Lua value
			// of 3.9 becomes 3 and -1.5 becomes -1 before it reaches SpecialExplodeTriangle.
			int type = (int)LuaDLL.luaL_checknumber(L, 3);
			tg_Game.SpecialExplodeTriangle(pos, type);
			// Zero results: the explosion is performed for its side effects only.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SpecialExplodeCross(IntPtr L)
	{
		int result;
		try
		{
			// Five slots: receiver, position, numeric type, then two booleans in the order flag,
			// isFullBomb.
			ToLua.CheckArgsCount(L, 5);
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.Vec2 pos = (Core.Objects.Vec2)ToLua.CheckObject(L, 2, typeof(Core.Objects.Vec2));
			int type = (int)LuaDLL.luaL_checknumber(L, 3);
			// Slots 4 and 5 are both booleans, so swapping them on the Lua side still passes the
			// checks but changes which flag TG_Game receives.
			bool flag = LuaDLL.luaL_checkboolean(L, 4);
			bool isFullBomb = LuaDLL.luaL_checkboolean(L, 5);
			tg_Game.SpecialExplodeCross(pos, type, flag, isFullBomb);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SpecialExplodeVertical(IntPtr L)
	{
		int result;
		try
		{
			// Four slots: receiver, position and two integers passed on unnamed as arg1 and arg2
			// in that order.
			ToLua.CheckArgsCount(L, 4);
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.Vec2 pos = (Core.Objects.Vec2)ToLua.CheckObject(L, 2, typeof(Core.Objects.Vec2));
			// Both numbers are truncated to int the same way, e.g. 2.0 stays 2 and 2.5 becomes 2.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			tg_Game.SpecialExplodeVertical(pos, arg1, arg2);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SpecialExplodeHorizonal(IntPtr L)
	{
		int result;
		try
		{
			// Same layout as the vertical wrapper; the method name is kept exactly as TG_Game
			// spells it, so the Lua side must use the same spelling.
			ToLua.CheckArgsCount(L, 4);
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.Vec2 pos = (Core.Objects.Vec2)ToLua.CheckObject(L, 2, typeof(Core.Objects.Vec2));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			tg_Game.SpecialExplodeHorizonal(pos, arg1, arg2);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SpecialExplodeBird(IntPtr L)
	{
		int result;
		try
		{
			// Five slots: receiver, position, an integer, a boolean, then an effect type.
			ToLua.CheckArgsCount(L, 5);
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.Vec2 pos = (Core.Objects.Vec2)ToLua.CheckObject(L, 2, typeof(Core.Objects.Vec2));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
			// The effect type is read with CheckObject rather than luaL_checknumber, so the Lua
			// side must pass the Msg.EffectType value as an object, not a plain number.
			Msg.EffectType type = (Msg.EffectType)ToLua.CheckObject(L, 5, typeof(Msg.EffectType));
			tg_Game.SpecialExplodeBird(pos, arg1, arg2, type);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SpecialExplodeSuperHV(IntPtr L)
	{
		int result;
		try
		{
			// Same four-slot layout as the vertical and horizontal wrappers: receiver, position,
			// two integers.
			ToLua.CheckArgsCount(L, 4);
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.Vec2 pos = (Core.Objects.Vec2)ToLua.CheckObject(L, 2, typeof(Core.Objects.Vec2));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			tg_Game.SpecialExplodeSuperHV(pos, arg1, arg2);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SpecialExplodeSuperGHV(IntPtr L)
	{
		int result;
		try
		{
			// Identical argument handling to SpecialExplodeSuperHV; only the TG_Game method called
			// differs.
			ToLua.CheckArgsCount(L, 4);
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.Vec2 pos = (Core.Objects.Vec2)ToLua.CheckObject(L, 2, typeof(Core.Objects.Vec2));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			tg_Game.SpecialExplodeSuperGHV(pos, arg1, arg2);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SpecialExplodeBlack(IntPtr L)
	{
		int result;
		try
		{
			// Three slots: receiver, position, numeric type, as in the triangle wrapper.
			ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.Vec2 pos = (Core.Objects.Vec2)ToLua.CheckObject(L, 2, typeof(Core.Objects.Vec2));
			int type = (int)LuaDLL.luaL_checknumber(L, 3);
			tg_Game.SpecialExplodeBlack(pos, type);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SpecialExplodeSuperBHV(IntPtr L)
	{
		int result;
		try
		{
			// Four slots, but in a different order from the other SuperXX wrappers: receiver,
			// integer, effect type, and the position last.
			ToLua.CheckArgsCount(L, 4);
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Msg.EffectType type = (Msg.EffectType)ToLua.CheckObject(L, 3, typeof(Msg.EffectType));
			// Position is read from slot 4 here, so a script that passes the position second, as
			// for most other explode calls, fails the Vec2 check.
			Core.Objects.Vec2 pos = (Core.Objects.Vec2)ToLua.CheckObject(L, 4, typeof(Core.Objects.Vec2));
			tg_Game.SpecialExplodeSuperBHV(arg0, type, pos);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SpecialExplodeSuperBG(IntPtr L)
	{
		int result;
		try
		{
			// Three slots with the count before the position: receiver, count, position.
			ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// The count is truncated to int, so 4.7 becomes 4; no range check is made here and any
			// value goes straight to TG_Game.
			int count = (int)LuaDLL.luaL_checknumber(L, 2);
			Core.Objects.Vec2 pos = (Core.Objects.Vec2)ToLua.CheckObject(L, 3, typeof(Core.Objects.Vec2));
			tg_Game.SpecialExplodeSuperBG(count, pos);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SpecialExplodeSuperBB(IntPtr L)
	{
		int result;
		try
		{
			// Only the receiver and a position; no type or count is read.
			ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.Vec2 pos = (Core.Objects.Vec2)ToLua.CheckObject(L, 2, typeof(Core.Objects.Vec2));
			tg_Game.SpecialExplodeSuperBB(pos);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SpecialExplodeSuperBBIRD(IntPtr L)
	{
		int result;
		try
		{
			// Same layout as SpecialExplodeSuperBG: receiver, count, then position.
			ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int count = (int)LuaDLL.luaL_checknumber(L, 2);
			Core.Objects.Vec2 pos = (Core.Objects.Vec2)ToLua.CheckObject(L, 3, typeof(Core.Objects.Vec2));
			tg_Game.SpecialExplodeSuperBBIRD(count, pos);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoItemExtendEffect(IntPtr L)
	{
		int result;
		try
		{
			// Two slots: receiver and the item whose extended effect TG_Game applies.
			ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_Item item = (Core.Objects.TG_Item)ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			tg_Game.DoItemExtendEffect(item);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BirdMoveOverCallback(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// The argument must be a TG_ItemBird, not merely a TG_Item; CheckObject checks it
			// against that type before the cast.
			Core.Objects.TG_ItemBird birdItem = (Core.Objects.TG_ItemBird)ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_ItemBird));
			tg_Game.BirdMoveOverCallback(birdItem);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BulletMoveCallbackAtItem(IntPtr L)
	{
		int result;
		try
		{
			// Eight slots, the most of any wrapper here: receiver, bullet, target item, effect
			// type, start position, explode flag, count, and target time.
			ToLua.CheckArgsCount(L, 8);
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// The bullet is typed as TG_ItemBlackRay, so other item types fail the check at slot
			// 2.
			Core.Objects.TG_ItemBlackRay bulletItem = (Core.Objects.TG_ItemBlackRay)ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_ItemBlackRay));
			Core.Objects.TG_Item targetItem = (Core.Objects.TG_Item)ToLua.CheckObject(L, 3, typeof(Core.Objects.TG_Item));
			Msg.EffectType eType = (Msg.EffectType)ToLua.CheckObject(L, 4, typeof(Msg.EffectType));
			Core.Objects.Vec2 startPos = (Core.Objects.Vec2)ToLua.CheckObject(L, 5, typeof(Core.Objects.Vec2));
			bool needExplode = LuaDLL.luaL_checkboolean(L, 6);
			int count = (int)LuaDLL.luaL_checknumber(L, 7);
			// The target time is narrowed from double to float, so a Lua value like 0.1 arrives as
			// the nearest float rather than the exact double.
			float targetTime = (float)LuaDLL.luaL_checknumber(L, 8);
			// Arguments are passed to TG_Game in the same order they were read from slots 2
			// through 8.
			tg_Game.BulletMoveCallbackAtItem(bulletItem, targetItem, eType, startPos, needExplode, count, targetTime);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BulletMoveCallbackExplode(IntPtr L)
	{
		int result;
		try
		{
			// Three slots: receiver, the TG_ItemBlackRay bullet, and the start position.
			ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_ItemBlackRay bulletItem = (Core.Objects.TG_ItemBlackRay)ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_ItemBlackRay));
			Core.Objects.Vec2 startPos = (Core.Objects.Vec2)ToLua.CheckObject(L, 3, typeof(Core.Objects.Vec2));
			tg_Game.BulletMoveCallbackExplode(bulletItem, startPos);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RandomExchangeAllItem(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// The list of new types is read through CheckObject like other object arguments and
			// handed to TG_Game as is.
			System.Collections.Generic.List<int> newTypeList = (System.Collections.Generic.List<int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			tg_Game.RandomExchangeAllItem(newTypeList);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateNormalItemAndInsert(IntPtr L)
	{
		int result;
		try
		{
			// Five slots: receiver, type, color, position, creation type; the position sits
			// between the numbers, in slot 4.
			ToLua.CheckArgsCount(L, 5);
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int type = (int)LuaDLL.luaL_checknumber(L, 2);
			int color = (int)LuaDLL.luaL_checknumber(L, 3);
			Core.Objects.Vec2 pos = (Core.Objects.Vec2)ToLua.CheckObject(L, 4, typeof(Core.Objects.Vec2));
			// Like type and color, the creation type is truncated to int before the call.
			int createType = (int)LuaDLL.luaL_checknumber(L, 5);
			tg_Game.CreateNormalItemAndInsert(type, color, pos, createType);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateNoneItemAndInsert(IntPtr L)
	{
		int result;
		try
		{
			// Three slots with createType before the position, the reverse of the position-first
			// order used by the explode wrappers.
			ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int createType = (int)LuaDLL.luaL_checknumber(L, 2);
			Core.Objects.Vec2 pos = (Core.Objects.Vec2)ToLua.CheckObject(L, 3, typeof(Core.Objects.Vec2));
			tg_Game.CreateNoneItemAndInsert(createType, pos);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateNoneIceAndInsert(IntPtr L)
	{
		int result;
		try
		{
			// Same createType-then-position layout as CreateNoneItemAndInsert.
			ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int createType = (int)LuaDLL.luaL_checknumber(L, 2);
			Core.Objects.Vec2 pos = (Core.Objects.Vec2)ToLua.CheckObject(L, 3, typeof(Core.Objects.Vec2));
			tg_Game.CreateNoneIceAndInsert(createType, pos);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateNoneMeshAndInsert(IntPtr L)
	{
		int result;
		try
		{
			// Same layout again; only the TG_Game creation method differs.
			ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int createType = (int)LuaDLL.luaL_checknumber(L, 2);
			Core.Objects.Vec2 pos = (Core.Objects.Vec2)ToLua.CheckObject(L, 3, typeof(Core.Objects.Vec2));
			tg_Game.CreateNoneMeshAndInsert(createType, pos);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateNoneCloudAndInsert(IntPtr L)
	{
		int result;
		try
		{
			// Same createType-then-position layout as the other CreateNone wrappers.
			ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int createType = (int)LuaDLL.luaL_checknumber(L, 2);
			Core.Objects.Vec2 pos = (Core.Objects.Vec2)ToLua.CheckObject(L, 3, typeof(Core.Objects.Vec2));
			tg_Game.CreateNoneCloudAndInsert(createType, pos);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoExplode(IntPtr L)
	{
		int result;
		try
		{
			// Four slots: receiver, item, a boolean saying whether the item itself explodes, and
			// the explode effect type.
			ToLua.CheckArgsCount(L, 4);
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_Item item = (Core.Objects.TG_Item)ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			bool needExplodeSelf = LuaDLL.luaL_checkboolean(L, 3);
			// The effect type is read as an object, as in the other wrappers that take
			// Msg.EffectType.
			Msg.EffectType explodeType = (Msg.EffectType)ToLua.CheckObject(L, 4, typeof(Msg.EffectType));
			tg_Game.DoExplode(item, needExplodeSelf, explodeType);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoAroundDetonate(IntPtr L)
	{
		int result;
		try
		{
			// Two slots: receiver and the position around which TG_Game detonates.
			ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.Vec2 pos = (Core.Objects.Vec2)ToLua.CheckObject(L, 2, typeof(Core.Objects.Vec2));
			tg_Game.DoAroundDetonate(pos);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoItemAroundDetonate(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// The item is identified by a numeric uuid rather than an object, truncated to int the
			// same way as other numbers.
			int uuid = (int)LuaDLL.luaL_checknumber(L, 2);
			tg_Game.DoItemAroundDetonate(uuid);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoIceExplode(IntPtr L)
	{
		int result;
		try
		{
			// Receiver plus one item; DoMeshExplode, DoVenomExplode, DoGemExplode,
			// DoVenonatExplode, DoCloudExplode and DoEggExplode below use the same two-slot
			// layout.
			ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_Item item = (Core.Objects.TG_Item)ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			tg_Game.DoIceExplode(item);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoMeshExplode(IntPtr L)
	{
		int result;
		try
		{
			// Two slots, read and passed exactly as in DoIceExplode.
			ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_Item item = (Core.Objects.TG_Item)ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			tg_Game.DoMeshExplode(item);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoVenomExplode(IntPtr L)
	{
		int result;
		try
		{
			// Two slots: receiver and the item handed to DoVenomExplode.
			ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_Item item = (Core.Objects.TG_Item)ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			tg_Game.DoVenomExplode(item);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoGemExplode(IntPtr L)
	{
		int result;
		try
		{
			// Two slots: receiver and the item handed to DoGemExplode.
			ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_Item item = (Core.Objects.TG_Item)ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			tg_Game.DoGemExplode(item);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoVenonatExplode(IntPtr L)
	{
		int result;
		try
		{
			// Two slots; the method name is used exactly as TG_Game spells it.
			ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_Item item = (Core.Objects.TG_Item)ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			tg_Game.DoVenonatExplode(item);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoCloudExplode(IntPtr L)
	{
		int result;
		try
		{
			// Two slots: receiver and the item handed to DoCloudExplode.
			ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_Item item = (Core.Objects.TG_Item)ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			tg_Game.DoCloudExplode(item);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoEggExplode(IntPtr L)
	{
		int result;
		try
		{
			// Two slots: receiver and the item handed to DoEggExplode.
			ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_Item item = (Core.Objects.TG_Item)ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			tg_Game.DoEggExplode(item);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoMagicStoneExplode(IntPtr L)
	{
		int result;
		try
		{
			// Two slots, but the second must be a TG_ItemMagicStone rather than a general TG_Item.
			ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game tg_Game = (Core.Objects.TG_Game)ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_ItemMagicStone magicStone = (Core.Objects.TG_ItemMagicStone)ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_ItemMagicStone));
			// Returns nothing to Lua; the explosion is performed inside TG_Game.
			tg_Game.DoMagicStoneExplode(magicStone);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
