/*
 * Lets Lua scripts assign fields or properties on a Core.Objects.TG_Game instance. Every setter
 * follows the same path: it reads Lua stack slot 1 as the target object and casts it to TG_Game,
 * converts and type-checks the new value in slot 2, assigns it, and returns 0 so nothing is pushed
 * back to Lua. Any exception is caught and turned into a Lua error through
 * LuaDLL.toluaL_exception. If slot 1 gave no object, the error text becomes "attempt to index
 * <name> on a nil value" rather than the exception's own message. The methods share no state; each
 * uses only the Lua state passed in.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public partial class Core_Objects_TG_GameWrap {
	/// <summary>
	/// Marks the method as a LuaCSFunction callback so that ahead-of-time compiled platforms can
	/// hand it to the native Lua runtime as a function pointer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_ARollTargets(IntPtr L) {
		// Set to null before the try block so the catch can tell whether slot 1 had already
		// produced an object when the failure happened.
		object obj = null;
		Core.Objects.TG_Game self;
		List<Core.Objects.TG_RollTarget> arg0;

		try {
			// Slot 1 holds the receiver, because Lua passes the table or userdata being indexed
			// first and the assigned value second.
			obj = ToLua.ToObject(L, 1);
			// A wrong object type throws InvalidCastException here, and the catch then reports
			// e.Message because obj is not null. A null obj makes either this cast or the
			// assignment below throw, and the catch reports the nil message instead.
			self=(Core.Objects.TG_Game)obj;
			// CheckObject validates slot 2 against the exact generic list type before the cast. A
			// value of the wrong type raises an error before the field is touched, so the old
			// value stays.
			arg0 =(List<Core.Objects.TG_RollTarget>)ToLua.CheckObject(L,2,typeof(List<Core.Objects.TG_RollTarget>));
			// The field now refers to the list object that CheckObject returned. Because List is a
			// reference type, later changes made through that same object are visible through
			// self.
			self.ARollTargets = arg0;
			// The return value is the count of results left on the Lua stack, and a setter yields
			// none.
			return 0;
		}
		catch(Exception e) {
			// The result of toluaL_exception is returned straight to the Lua runtime, which raises
			// it as a Lua error at the script's assignment. Choosing the message on obj separates
			// "receiver was nil" from every other failure, such as a bad cast or a rejected slot-2
			// value.
			return LuaDLL.toluaL_exception(L, e,obj!=null? e.Message:"attempt to index ARollTargets on a nil value");
		}
	}

	/// <summary>
	/// Same steps as set_ARollTargets, but the value goes to BRollTargets. Slot 1 is still read
	/// before slot 2, so a nil receiver is reported as such.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_BRollTargets(IntPtr L) {
		object obj = null;
		Core.Objects.TG_Game self;
		List<Core.Objects.TG_RollTarget> arg0;

		try {
			obj = ToLua.ToObject(L, 1);
			self=(Core.Objects.TG_Game)obj;
			arg0 =(List<Core.Objects.TG_RollTarget>)ToLua.CheckObject(L,2,typeof(List<Core.Objects.TG_RollTarget>));
			self.BRollTargets = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e,obj!=null? e.Message:"attempt to index BRollTargets on a nil value");
		}
	}

	/// <summary>
	/// Same steps again, writing AutoRollTargets with the same list element type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_AutoRollTargets(IntPtr L) {
		object obj = null;
		Core.Objects.TG_Game self;
		List<Core.Objects.TG_RollTarget> arg0;

		try {
			obj = ToLua.ToObject(L, 1);
			self=(Core.Objects.TG_Game)obj;
			arg0 =(List<Core.Objects.TG_RollTarget>)ToLua.CheckObject(L,2,typeof(List<Core.Objects.TG_RollTarget>));
			self.AutoRollTargets = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e,obj!=null? e.Message:"attempt to index AutoRollTargets on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_PropChests(IntPtr L) {
		object obj = null;
		Core.Objects.TG_Game self;
		List<Core.Objects.PropChest> arg0;

		try {
			obj = ToLua.ToObject(L, 1);
			self=(Core.Objects.TG_Game)obj;
			// The check here is against List<Core.Objects.PropChest>, so a list of roll targets
			// passed by mistake is rejected rather than stored.
			arg0 =(List<Core.Objects.PropChest>)ToLua.CheckObject(L,2,typeof(List<Core.Objects.PropChest>));
			self.PropChests = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e,obj!=null? e.Message:"attempt to index PropChests on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_isChange(IntPtr L) {
		object obj = null;
		Core.Objects.TG_Game self;
		bool arg0;

		try {
			obj = ToLua.ToObject(L, 1);
			self=(Core.Objects.TG_Game)obj;
			// Boolean fields go through luaL_checkboolean instead of CheckObject. The value is
			// read straight from the Lua stack without a cast from object.
			arg0=LuaDLL.luaL_checkboolean(L,2);
			self.isChange = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e,obj!=null? e.Message:"attempt to index isChange on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_isCombo(IntPtr L) {
		object obj = null;
		Core.Objects.TG_Game self;
		bool arg0;

		try {
			obj = ToLua.ToObject(L, 1);
			self=(Core.Objects.TG_Game)obj;
			arg0=LuaDLL.luaL_checkboolean(L,2);
			self.isCombo = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e,obj!=null? e.Message:"attempt to index isCombo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_isAFirst(IntPtr L) {
		object obj = null;
		Core.Objects.TG_Game self;
		bool arg0;

		try {
			obj = ToLua.ToObject(L, 1);
			self=(Core.Objects.TG_Game)obj;
			arg0=LuaDLL.luaL_checkboolean(L,2);
			self.isAFirst = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e,obj!=null? e.Message:"attempt to index isAFirst on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_isDetonatedVemon(IntPtr L) {
		object obj = null;
		Core.Objects.TG_Game self;
		bool arg0;

		try {
			obj = ToLua.ToObject(L, 1);
			self=(Core.Objects.TG_Game)obj;
			arg0=LuaDLL.luaL_checkboolean(L,2);
			self.isDetonatedVemon = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e,obj!=null? e.Message:"attempt to index isDetonatedVemon on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_MaxdropDelay(IntPtr L) {
		object obj = null;
		Core.Objects.TG_Game self;
		float arg0;

		try {
			obj = ToLua.ToObject(L, 1);
			self=(Core.Objects.TG_Game)obj;
			// Lua numbers arrive as double and are narrowed to float, so precision beyond float is
			// lost. For example, 0.1 is stored as the nearest float rather than the exact double
			// value.
			arg0=(float)LuaDLL.luaL_checknumber(L,2);
			self.MaxdropDelay = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e,obj!=null? e.Message:"attempt to index MaxdropDelay on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_rollingTime(IntPtr L) {
		object obj = null;
		Core.Objects.TG_Game self;
		float arg0;

		try {
			obj = ToLua.ToObject(L, 1);
			self=(Core.Objects.TG_Game)obj;
			arg0=(float)LuaDLL.luaL_checknumber(L,2);
			self.rollingTime = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e,obj!=null? e.Message:"attempt to index rollingTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Caterpillars(IntPtr L) {
		object obj = null;
		Core.Objects.TG_Game self;
		List<Core.Objects.TG_Caterpillar> arg0;

		try {
			obj = ToLua.ToObject(L, 1);
			self=(Core.Objects.TG_Game)obj;
			// Caterpillars uses the same list pattern with TG_Caterpillar elements.
			arg0 =(List<Core.Objects.TG_Caterpillar>)ToLua.CheckObject(L,2,typeof(List<Core.Objects.TG_Caterpillar>));
			self.Caterpillars = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e,obj!=null? e.Message:"attempt to index Caterpillars on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_StageItemIdDic(IntPtr L) {
		object obj = null;
		Core.Objects.TG_Game self;
		Dictionary<int,int> arg0;

		try {
			obj = ToLua.ToObject(L, 1);
			self=(Core.Objects.TG_Game)obj;
			// The dictionary is type-checked as Dictionary<int,int> as a whole. The assignment
			// stores the object reference itself, not a copy of its entries.
			arg0 =(Dictionary<int,int>)ToLua.CheckObject(L,2,typeof(Dictionary<int,int>));
			self.StageItemIdDic = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e,obj!=null? e.Message:"attempt to index StageItemIdDic on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_IsClient(IntPtr L) {
		object obj = null;
		Core.Objects.TG_Game self;
		bool arg0;

		try {
			obj = ToLua.ToObject(L, 1);
			self=(Core.Objects.TG_Game)obj;
			arg0=LuaDLL.luaL_checkboolean(L,2);
			self.IsClient = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e,obj!=null? e.Message:"attempt to index IsClient on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_IsServer(IntPtr L) {
		object obj = null;
		Core.Objects.TG_Game self;
		bool arg0;

		try {
			obj = ToLua.ToObject(L, 1);
			self=(Core.Objects.TG_Game)obj;
			arg0=LuaDLL.luaL_checkboolean(L,2);
			self.IsServer = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e,obj!=null? e.Message:"attempt to index IsServer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_IsNeedCheckMoved(IntPtr L) {
		object obj = null;
		Core.Objects.TG_Game self;
		bool arg0;

		try {
			obj = ToLua.ToObject(L, 1);
			self=(Core.Objects.TG_Game)obj;
			arg0=LuaDLL.luaL_checkboolean(L,2);
			self.IsNeedCheckMoved = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e,obj!=null? e.Message:"attempt to index IsNeedCheckMoved on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_IsPlayBack(IntPtr L) {
		object obj = null;
		Core.Objects.TG_Game self;
		bool arg0;

		try {
			obj = ToLua.ToObject(L, 1);
			self=(Core.Objects.TG_Game)obj;
			arg0=LuaDLL.luaL_checkboolean(L,2);
			self.IsPlayBack = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e,obj!=null? e.Message:"attempt to index IsPlayBack on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_IsDetonateBlackHole(IntPtr L) {
		object obj = null;
		Core.Objects.TG_Game self;
		bool arg0;

		try {
			obj = ToLua.ToObject(L, 1);
			self=(Core.Objects.TG_Game)obj;
			arg0=LuaDLL.luaL_checkboolean(L,2);
			self.IsDetonateBlackHole = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e,obj!=null? e.Message:"attempt to index IsDetonateBlackHole on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_curRoundHasBlack(IntPtr L) {
		object obj = null;
		Core.Objects.TG_Game self;
		bool arg0;

		try {
			obj = ToLua.ToObject(L, 1);
			self=(Core.Objects.TG_Game)obj;
			arg0=LuaDLL.luaL_checkboolean(L,2);
			self.curRoundHasBlack = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e,obj!=null? e.Message:"attempt to index curRoundHasBlack on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_RowNum(IntPtr L) {
		object obj = null;
		Core.Objects.TG_Game self;
		int arg0;

		try {
			obj = ToLua.ToObject(L, 1);
			self=(Core.Objects.TG_Game)obj;
			// The C# cast from double to int drops the fraction toward zero. A script assigning
			// 2.7 stores 2, and -2.7 stores -2, so row counts should be passed as whole numbers.
			arg0=(int)LuaDLL.luaL_checknumber(L,2);
			self.RowNum = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e,obj!=null? e.Message:"attempt to index RowNum on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_ColNum(IntPtr L) {
		object obj = null;
		Core.Objects.TG_Game self;
		int arg0;

		try {
			obj = ToLua.ToObject(L, 1);
			self=(Core.Objects.TG_Game)obj;
			// Same conversion as RowNum: 5.0 becomes 5 and 5.9 also becomes 5.
			arg0=(int)LuaDLL.luaL_checknumber(L,2);
			self.ColNum = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e,obj!=null? e.Message:"attempt to index ColNum on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_MaxIndex(IntPtr L) {
		object obj = null;
		Core.Objects.TG_Game self;
		int arg0;

		try {
			obj = ToLua.ToObject(L, 1);
			self=(Core.Objects.TG_Game)obj;
			// MaxIndex is converted the same way as RowNum and ColNum, by truncating the double.
			arg0=(int)LuaDLL.luaL_checknumber(L,2);
			self.MaxIndex = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e,obj!=null? e.Message:"attempt to index MaxIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Initing(IntPtr L) {
		object obj = null;
		Core.Objects.TG_Game self;
		bool arg0;

		try {
			obj = ToLua.ToObject(L, 1);
			self=(Core.Objects.TG_Game)obj;
			arg0=LuaDLL.luaL_checkboolean(L,2);
			self.Initing = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e,obj!=null? e.Message:"attempt to index Initing on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_AplayerId(IntPtr L) {
		object obj = null;
		Core.Objects.TG_Game self;
		long arg0;

		try {
			obj = ToLua.ToObject(L, 1);
			self=(Core.Objects.TG_Game)obj;
			// Player ids are read with the tolua 64-bit integer check rather than
			// luaL_checknumber. This is the only setter here that does not route a number through
			// double.
			arg0=(long)LuaDLL.tolua_checkint64(L,2);
			self.AplayerId = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e,obj!=null? e.Message:"attempt to index AplayerId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_BplayerId(IntPtr L) {
		object obj = null;
		Core.Objects.TG_Game self;
		long arg0;

		try {
			obj = ToLua.ToObject(L, 1);
			self=(Core.Objects.TG_Game)obj;
			arg0=(long)LuaDLL.tolua_checkint64(L,2);
			self.BplayerId = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e,obj!=null? e.Message:"attempt to index BplayerId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Aonline(IntPtr L) {
		object obj = null;
		Core.Objects.TG_Game self;
		bool arg0;

		try {
			obj = ToLua.ToObject(L, 1);
			self=(Core.Objects.TG_Game)obj;
			arg0=LuaDLL.luaL_checkboolean(L,2);
			self.Aonline = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e,obj!=null? e.Message:"attempt to index Aonline on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Bonline(IntPtr L) {
		object obj = null;
		Core.Objects.TG_Game self;
		bool arg0;

		try {
			obj = ToLua.ToObject(L, 1);
			self=(Core.Objects.TG_Game)obj;
			arg0=LuaDLL.luaL_checkboolean(L,2);
			self.Bonline = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e,obj!=null? e.Message:"attempt to index Bonline on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_VictoryType(IntPtr L) {
		object obj = null;
		Core.Objects.TG_Game self;
		Msg.VictoryType arg0;

		try {
			obj = ToLua.ToObject(L, 1);
			self=(Core.Objects.TG_Game)obj;
			// Enum values come through CheckObject and an unboxing cast. Slot 2 must hold
			// something ToLua accepts as Msg.VictoryType, and anything else raises an error before
			// the assignment.
			arg0 = (Msg.VictoryType)ToLua.CheckObject(L, 2,typeof(Msg.VictoryType));
			self.VictoryType = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e,obj!=null? e.Message:"attempt to index VictoryType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_m_Status(IntPtr L) {
		object obj = null;
		Core.Objects.TG_Game self;
		Msg.GameStatus arg0;

		try {
			obj = ToLua.ToObject(L, 1);
			self=(Core.Objects.TG_Game)obj;
			// Game status uses the same enum path with Msg.GameStatus.
			arg0 = (Msg.GameStatus)ToLua.CheckObject(L, 2,typeof(Msg.GameStatus));
			self.m_Status = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e,obj!=null? e.Message:"attempt to index m_Status on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_AiLevel(IntPtr L) {
		object obj = null;
		Core.Objects.TG_Game self;
		Msg.AILevel arg0;

		try {
			obj = ToLua.ToObject(L, 1);
			self=(Core.Objects.TG_Game)obj;
			// AI level uses the same enum path with Msg.AILevel.
			arg0 = (Msg.AILevel)ToLua.CheckObject(L, 2,typeof(Msg.AILevel));
			self.AiLevel = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e,obj!=null? e.Message:"attempt to index AiLevel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_StageDate(IntPtr L) {
		object obj = null;
		Core.Objects.TG_Game self;
		Core.Objects.TG_Stage arg0;

		try {
			obj = ToLua.ToObject(L, 1);
			self=(Core.Objects.TG_Game)obj;
			// StageDate takes a TG_Stage object checked by type, and the field then refers to that
			// object.
			arg0 =(Core.Objects.TG_Stage)ToLua.CheckObject(L,2,typeof(Core.Objects.TG_Stage));
			self.StageDate = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e,obj!=null? e.Message:"attempt to index StageDate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_RandomSeed(IntPtr L) {
		object obj = null;
		Core.Objects.TG_Game self;
		uint arg0;

		try {
			obj = ToLua.ToObject(L, 1);
			self=(Core.Objects.TG_Game)obj;
			// The seed is narrowed from double to uint, dropping any fraction. For example,
			// 12345.9 is stored as 12345.
			arg0=(uint)LuaDLL.luaL_checknumber(L,2);
			self.RandomSeed = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e,obj!=null? e.Message:"attempt to index RandomSeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_AI(IntPtr L) {
		object obj = null;
		Core.Objects.TG_Game self;
		Core.Objects.TG_Ai arg0;

		try {
			obj = ToLua.ToObject(L, 1);
			self=(Core.Objects.TG_Game)obj;
			// The AI object is type-checked as TG_Ai and stored by reference, like the other
			// object-valued setters in this class.
			arg0 =(Core.Objects.TG_Ai)ToLua.CheckObject(L,2,typeof(Core.Objects.TG_Ai));
			self.AI = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e,obj!=null? e.Message:"attempt to index AI on a nil value");
		}
	}
}
