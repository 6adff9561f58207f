/*
 * Gives Lua scripts read access to the members of a Core.Objects.TG_Game instance through tolua,
 * with one static callback per member. Every callback follows the same path. It takes the object
 * from the first slot of the Lua stack, casts it to TG_Game, reads one member, pushes that value
 * with the push call that fits its C# type, and returns 1 as the count of results. Ints, bools,
 * floats and longs are pushed as Lua values, while dictionaries and lists go through
 * ToLua.PushObject. Nothing here assigns to the game object or keeps state between calls, and any
 * exception inside a callback is turned into a Lua error rather than escaping into native code.
 */
using System;
using LuaInterface;

public partial class Core_Objects_TG_GameWrap
{
	/// <summary>
	/// The attribute lets this static method be handed to native Lua code as a LuaCSFunction in
	/// ahead-of-time compiled builds such as IL2CPP, where managed callbacks from native code need
	/// it. The signature takes the Lua state pointer and returns how many results were pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AScore(IntPtr L)
	{
		// Declared outside the try so the catch block can see whether an object was ever obtained.
		// It stays null when the first slot held nil, and that picks the nil-index message below.
		object o = null;

		try
		{
			// Slot 1 holds the receiver of the read, for example the game object in a Lua
			// expression like game.AScore.
			o = ToLua.ToObject(L, 1);
			// Casting a null reference succeeds, so a nil receiver only fails on the member read
			// below. An object of some other C# type fails here with InvalidCastException instead.
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// The member is read fresh on every call, so Lua sees its value at the moment of
			// indexing, not one cached when the binding was made.
			int ret = obj.AScore;
			// Every int value fits in a Lua number, so no range check is needed before pushing.
			LuaDLL.lua_pushinteger(L, ret);
			// The return value tells Lua how many results were left on the stack, here the single
			// pushed score.
			return 1;
		}
		catch (Exception e)
		{
			// Trace for a nil receiver: o stays null, obj.AScore throws NullReferenceException,
			// and Lua receives "attempt to index AScore on a nil value", which matches Lua's own
			// wording for indexing nil. For any other failure, o is set and the exception's own
			// message is passed through.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AScore on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Same shape as get_AScore, with only the member read and the error text differing. A change
	/// to the error handling of one getter has to be repeated in every getter in this file.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BScore(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			int ret = obj.BScore;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The member name is written into this string by hand, so renaming BScore means
			// editing this text too, or Lua errors will name the old member.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BScore on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// MonoPInvokeCallbackAttribute and MonoPInvokeCallback name the same attribute, because C#
	/// allows the Attribute suffix to be dropped. The mixed spellings in this file therefore have
	/// the same effect.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AChuanran(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// AChuanran is an int and is pushed exactly like the scores, so Lua gets a plain
			// number.
			int ret = obj.AChuanran;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AChuanran on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BChuanran(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			int ret = obj.BChuanran;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// If the first slot holds a C# object that is not a TG_Game, o is non-null, so Lua
			// sees the InvalidCastException message instead of the nil text.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BChuanran on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AStepNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// AStepNum and BStepNum are read independently, and no value is derived from another
			// member here.
			int ret = obj.AStepNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AStepNum on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BStepNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			int ret = obj.BStepNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BStepNum on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AUsedStepNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// As with every getter here, nothing is validated: a negative or zero count reaches
			// Lua unchanged.
			int ret = obj.AUsedStepNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AUsedStepNum on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BUsedStepNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			int ret = obj.BUsedStepNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BUsedStepNum on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AChoosePropTemp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// A Dictionary<int, int> has no Lua primitive form, so it is not converted into a Lua
			// table here.
			System.Collections.Generic.Dictionary<int, int> ret = obj.AChoosePropTemp;
			// ToLua.PushObject pushes the dictionary as a C# object for Lua to use, and the
			// reference held in ret is what it receives.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AChoosePropTemp on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BChoosePropTemp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// The declared type of ret must match the member's type exactly for this line to
			// compile. Changing BChoosePropTemp to another collection type means updating this
			// line.
			System.Collections.Generic.Dictionary<int, int> ret = obj.BChoosePropTemp;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BChoosePropTemp on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AChoosePropIds(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// Lists go through the same PushObject path as dictionaries. An empty list is still a
			// non-null object, so Lua gets an object rather than nil.
			System.Collections.Generic.List<int> ret = obj.AChoosePropIds;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AChoosePropIds on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BChoosePropIds(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			System.Collections.Generic.List<int> ret = obj.BChoosePropIds;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BChoosePropIds on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AChoosedProp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// Bools use lua_pushboolean so Lua gets true or false.
			bool ret = obj.AChoosedProp;
			// In Lua only false and nil are falsy, so scripts can test this value directly; a 0
			// would count as true.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AChoosedProp on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BChoosedProp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// Same boolean path as AChoosedProp, reading the B member.
			bool ret = obj.BChoosedProp;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BChoosedProp on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AFreeProps(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// Dictionary members such as AFreeProps follow the PushObject path, and a null member
			// is passed on to PushObject as null.
			System.Collections.Generic.Dictionary<int, int> ret = obj.AFreeProps;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AFreeProps on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BFreeProps(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			System.Collections.Generic.Dictionary<int, int> ret = obj.BFreeProps;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BFreeProps on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AChargeProps(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// Same PushObject path as AFreeProps; the int keys and values keep their C# types
			// inside the pushed object.
			System.Collections.Generic.Dictionary<int, int> ret = obj.AChargeProps;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AChargeProps on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BChargeProps(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			System.Collections.Generic.Dictionary<int, int> ret = obj.BChargeProps;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BChargeProps on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AsyncEffectParams(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// The element type is a game type, TG_ItemEffectParam, but the list itself is pushed
			// through PushObject just like the int lists above.
			System.Collections.Generic.List<Core.Objects.TG_ItemEffectParam> ret = obj.AsyncEffectParams;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AsyncEffectParams on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ATaskTargets(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// ATaskTargets and BTaskTargets are separate members, so each side's list is reached
			// through its own getter.
			System.Collections.Generic.List<Core.Objects.TG_TaskTarget> ret = obj.ATaskTargets;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ATaskTargets on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BTaskTargets(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			System.Collections.Generic.List<Core.Objects.TG_TaskTarget> ret = obj.BTaskTargets;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BTaskTargets on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ARollTargets(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// List of TG_RollTarget, pushed the same way; its elements are not walked or converted
			// in this getter.
			System.Collections.Generic.List<Core.Objects.TG_RollTarget> ret = obj.ARollTargets;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ARollTargets on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BRollTargets(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			System.Collections.Generic.List<Core.Objects.TG_RollTarget> ret = obj.BRollTargets;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BRollTargets on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AutoRollTargets(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// AutoRollTargets has the same List<TG_RollTarget> type as ARollTargets and
			// BRollTargets but is read from its own member.
			System.Collections.Generic.List<Core.Objects.TG_RollTarget> ret = obj.AutoRollTargets;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AutoRollTargets on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PropChests(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// PropChests is pushed as a list object like the other collections; the error text
			// below names PropChests for the nil case.
			System.Collections.Generic.List<Core.Objects.PropChest> ret = obj.PropChests;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PropChests on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isChange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// Bool flags from here down to Aonline, except the numeric members, all use
			// lua_pushboolean and the same error path.
			bool ret = obj.isChange;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isChange on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isCombo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			bool ret = obj.isCombo;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isCombo on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isAFirst(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			bool ret = obj.isAFirst;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isAFirst on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isDetonatedVemon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// The member name appears here exactly as TG_Game spells it, and the error text must
			// keep the same spelling so messages match the member.
			bool ret = obj.isDetonatedVemon;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isDetonatedVemon on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaxdropDelay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// lua_pushnumber takes a double, so the float is widened exactly but keeps its float
			// rounding. For example, 0.1f reaches Lua as 0.100000001490116..., so a Lua comparison
			// with the literal 0.1 is false.
			float ret = obj.MaxdropDelay;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MaxdropDelay on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rollingTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// Same float-to-double widening as MaxdropDelay; Lua gets an ordinary number, not an
			// integer.
			float ret = obj.rollingTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index rollingTime on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Caterpillars(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// The List<TG_Caterpillar> is pushed as an object through PushObject, like the other
			// game-type lists.
			System.Collections.Generic.List<Core.Objects.TG_Caterpillar> ret = obj.Caterpillars;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Caterpillars on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StageItemIdDic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// Another Dictionary<int, int>, handled exactly like AChoosePropTemp.
			System.Collections.Generic.Dictionary<int, int> ret = obj.StageItemIdDic;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StageItemIdDic on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsClient(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// IsClient and IsServer are separate members read on their own; nothing here makes
			// them exclusive of each other.
			bool ret = obj.IsClient;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsClient on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsServer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// Pushed as a boolean independently of IsClient, so both can reach Lua as true or both
			// as false.
			bool ret = obj.IsServer;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsServer on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsNeedCheckMoved(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// A boolean read at call time, so Lua code that checks it repeatedly sees each change
			// on its next read.
			bool ret = obj.IsNeedCheckMoved;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsNeedCheckMoved on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsPlayBack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// Same boolean path; the receiver check and error text work as in get_AScore.
			bool ret = obj.IsPlayBack;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsPlayBack on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsDetonateBlackHole(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// Boolean flag pushed with lua_pushboolean; the error string below names
			// IsDetonateBlackHole.
			bool ret = obj.IsDetonateBlackHole;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsDetonateBlackHole on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_curRoundHasBlack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// Boolean flag read per call; the member name in the error text is copied exactly,
			// including its lower-case first letter.
			bool ret = obj.curRoundHasBlack;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index curRoundHasBlack on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RowNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// Pushed as an int like the scores; the value reaches Lua unchanged.
			int ret = obj.RowNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RowNum on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ColNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// Read independently of RowNum, so Lua gets whatever TG_Game currently holds for each.
			int ret = obj.ColNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ColNum on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaxIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// Pushed as an int like RowNum and ColNum; a negative value would pass through
			// unchanged, since nothing here checks ranges.
			int ret = obj.MaxIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MaxIndex on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Initing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// A boolean read on every call, so Lua code that checks it repeatedly sees each change
			// on its next read.
			bool ret = obj.Initing;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Initing on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AplayerId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// A player id is a long, which lua_pushinteger with an int would not cover.
			long ret = obj.AplayerId;
			// tolua_pushint64 keeps all 64 bits instead of rounding through a double. For example,
			// 9007199254740993 has no exact double value and would otherwise change.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AplayerId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BplayerId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			long ret = obj.BplayerId;
			// Same 64-bit push as AplayerId, so ids compared in Lua keep their full precision.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BplayerId on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Aonline(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)o;
			// Aonline is the last member here and uses the same boolean push and nil-message path
			// as the other flags.
			bool ret = obj.Aonline;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Aonline on a nil value" : e.Message);
		}
	}
}
