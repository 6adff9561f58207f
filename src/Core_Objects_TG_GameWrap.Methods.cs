public partial class Core_Objects_TG_GameWrap
{
	/// <summary>
	/// Marks this static method as a LuaCSFunction that native Lua code calls back into. Each
	/// method in this class carries the attribute, takes the raw lua_State pointer L, and returns
	/// how many results it pushed onto the Lua stack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetDropDelay(System.IntPtr L)
	{
		try
		{
			// Exactly two stack values are accepted: the game in slot 1 and the delay in slot 2.
			// Any other count is rejected before either value is read.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// Lua numbers arrive as double, so the cast to float can round. For example, 0.1
			// becomes the nearest float, 0.100000001490116.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetDropDelay(arg0);
			// Returning zero tells Lua that nothing was pushed. SetDropDelay's effect stays on the
			// C# side.
			return 0;
		}
		catch (System.Exception e)
		{
			// Exceptions from the argument checks or from SetDropDelay are caught here and handed
			// to toluaL_exception, whose return value becomes this callback's result. Every
			// wrapper below ends with the same catch.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SaveStageStoryData(System.IntPtr L)
	{
		try
		{
			// CheckObject validates that slot 1 is a TG_Game and slot 2 is a TG_StageStory before
			// each cast. The casts therefore only apply a type that has already been checked.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_StageStory arg0 = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_StageStory));
			// The story object is passed straight through. The wrapper keeps no reference of its
			// own to it and pushes no result.
			obj.SaveStageStoryData(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Create(System.IntPtr L)
	{
		try
		{
			// Create has two overloads, told apart by stack size. Seven values pick the form
			// without the trailing int, eight pick the form with it, and any other count or a type
			// mismatch reaches luaL_throw.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// CheckTypes confirms all seven slot types up front. That is why this branch then
			// reads them with the unchecked ToObject and lua_tonumber instead of CheckObject and
			// luaL_checknumber.
			if (count == 7 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(Msg.PbTGStage), typeof(long), typeof(long), typeof(Core.Objects.ILog), typeof(Core.Objects.TG_IHandle), typeof(int), typeof(Core.Objects.TG_IAIHandle)))
			{
				Msg.PbTGStage arg0 = (Msg.PbTGStage)LuaInterface.ToLua.ToObject(L, 1);
				// The two 64-bit values in slots 2 and 3 are read as long through tolua_checkint64
				// rather than as a Lua double.
				long arg1 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
				long arg2 = LuaInterface.LuaDLL.tolua_checkint64(L, 3);
				Core.Objects.ILog arg3 = (Core.Objects.ILog)LuaInterface.ToLua.ToObject(L, 4);
				Core.Objects.TG_IHandle arg4 = (Core.Objects.TG_IHandle)LuaInterface.ToLua.ToObject(L, 5);
				// Casting the double to int truncates toward zero, so 3.7 becomes 3 and -1.5
				// becomes -1.
				int arg5 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 6);
				Core.Objects.TG_IAIHandle arg6 = (Core.Objects.TG_IAIHandle)LuaInterface.ToLua.ToObject(L, 7);
				Core.Objects.TG_Game o = Core.Objects.TG_Game.Create(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				// The new TG_Game goes back to Lua as a single object. Returning 1 tells Lua that
				// exactly one value was pushed.
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 8 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(Msg.PbTGStage), typeof(long), typeof(long), typeof(Core.Objects.ILog), typeof(Core.Objects.TG_IHandle), typeof(int), typeof(Core.Objects.TG_IAIHandle), typeof(int)))
			{
				// The eight-value branch reads the same first seven slots as the branch above,
				// then takes slot 8 as the extra int for the longer Create overload.
				Msg.PbTGStage arg0 = (Msg.PbTGStage)LuaInterface.ToLua.ToObject(L, 1);
				long arg1 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
				long arg2 = LuaInterface.LuaDLL.tolua_checkint64(L, 3);
				Core.Objects.ILog arg3 = (Core.Objects.ILog)LuaInterface.ToLua.ToObject(L, 4);
				Core.Objects.TG_IHandle arg4 = (Core.Objects.TG_IHandle)LuaInterface.ToLua.ToObject(L, 5);
				int arg5 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 6);
				Core.Objects.TG_IAIHandle arg6 = (Core.Objects.TG_IAIHandle)LuaInterface.ToLua.ToObject(L, 7);
				int arg7 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 8);
				Core.Objects.TG_Game o = Core.Objects.TG_Game.Create(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Reached when the count is neither 7 nor 8, or when a slot has the wrong type.
				// The message names TG_Game.Create so the Lua caller can see which binding
				// rejected the call.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Core.Objects.TG_Game.Create");
			}
		}
		catch (System.Exception e)
		{
			// Catches exceptions thrown inside TG_Game.Create as well as those from reading the
			// arguments.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateGame(System.IntPtr L)
	{
		try
		{
			// Unlike Create, CreateGame has a single signature, so exactly eight values are
			// required. Each one is validated on its own with CheckObject, tolua_checkint64 or
			// luaL_checknumber instead of being dispatched on count.
			LuaInterface.ToLua.CheckArgsCount(L, 8);
			Msg.PbTGStage arg0 = (Msg.PbTGStage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Msg.PbTGStage));
			long arg1 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			long arg2 = LuaInterface.LuaDLL.tolua_checkint64(L, 3);
			Core.Objects.ILog arg3 = (Core.Objects.ILog)LuaInterface.ToLua.CheckObject(L, 4, typeof(Core.Objects.ILog));
			Core.Objects.TG_IHandle arg4 = (Core.Objects.TG_IHandle)LuaInterface.ToLua.CheckObject(L, 5, typeof(Core.Objects.TG_IHandle));
			// Slots 6 and 8 are both truncated from Lua numbers to int, so 2.9 arrives as 2.
			int arg5 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
			Core.Objects.TG_IAIHandle arg6 = (Core.Objects.TG_IAIHandle)LuaInterface.ToLua.CheckObject(L, 7, typeof(Core.Objects.TG_IAIHandle));
			int arg7 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
			Core.Objects.TG_Game o = Core.Objects.TG_Game.CreateGame(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
			// Pushes the game that CreateGame returned; the following return of 1 reports that one
			// value.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Release(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game arg0 = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// Release receives the local by ref and so may replace its value. The next line pushes
			// whatever arg0 holds afterwards, so Lua sees the reference as Release left it rather
			// than the object it passed in.
			Core.Objects.TG_Game.Release(ref arg0);
			// This push is why the wrapper returns 1 even though Release itself produces no return
			// value.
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
			// Init mirrors Create's dispatch, with the game itself in slot 1. Eight values select
			// the short overload, nine select the one ending in an extra int, and any other shape
			// reaches luaL_throw.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 8 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(Core.Objects.TG_Game), typeof(Msg.PbTGStage), typeof(long), typeof(long), typeof(Core.Objects.ILog), typeof(Core.Objects.TG_IHandle), typeof(int), typeof(Core.Objects.TG_IAIHandle)))
			{
				Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.ToObject(L, 1);
				Msg.PbTGStage arg0 = (Msg.PbTGStage)LuaInterface.ToLua.ToObject(L, 2);
				long arg1 = LuaInterface.LuaDLL.tolua_checkint64(L, 3);
				long arg2 = LuaInterface.LuaDLL.tolua_checkint64(L, 4);
				Core.Objects.ILog arg3 = (Core.Objects.ILog)LuaInterface.ToLua.ToObject(L, 5);
				Core.Objects.TG_IHandle arg4 = (Core.Objects.TG_IHandle)LuaInterface.ToLua.ToObject(L, 6);
				// Slot 7 is truncated from double to int, the same way as the matching argument in
				// Create.
				int arg5 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 7);
				Core.Objects.TG_IAIHandle arg6 = (Core.Objects.TG_IAIHandle)LuaInterface.ToLua.ToObject(L, 8);
				bool o = obj.Init(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				// Init's boolean result is pushed so the Lua side can test whether initialisation
				// succeeded before it uses the game.
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 9 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(Core.Objects.TG_Game), typeof(Msg.PbTGStage), typeof(long), typeof(long), typeof(Core.Objects.ILog), typeof(Core.Objects.TG_IHandle), typeof(int), typeof(Core.Objects.TG_IAIHandle), typeof(int)))
			{
				Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.ToObject(L, 1);
				Msg.PbTGStage arg0 = (Msg.PbTGStage)LuaInterface.ToLua.ToObject(L, 2);
				long arg1 = LuaInterface.LuaDLL.tolua_checkint64(L, 3);
				long arg2 = LuaInterface.LuaDLL.tolua_checkint64(L, 4);
				Core.Objects.ILog arg3 = (Core.Objects.ILog)LuaInterface.ToLua.ToObject(L, 5);
				Core.Objects.TG_IHandle arg4 = (Core.Objects.TG_IHandle)LuaInterface.ToLua.ToObject(L, 6);
				int arg5 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 7);
				Core.Objects.TG_IAIHandle arg6 = (Core.Objects.TG_IAIHandle)LuaInterface.ToLua.ToObject(L, 8);
				// Slot 9 supplies the extra int that only the nine-value Init overload takes.
				int arg7 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 9);
				bool o = obj.Init(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Raised for a count other than 8 or 9, or for a mismatched slot type; the message
				// names TG_Game.Init.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Core.Objects.TG_Game.Init");
			}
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
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// Destroy acts on the instance in place. Unlike the Release wrapper, it pushes nothing
			// back and returns zero results.
			obj.Destroy();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Update(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// The single argument is read from slot 2 as a 64-bit long and passed unchanged to
			// Update.
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.Update(arg0);
			// Lua receives no result from Update. Its effects show only through later calls on the
			// game.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoPlayerLogin(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// Like DoPlayerLogoff below, the only argument is a long read from slot 2 with
			// tolua_checkint64, and no result is returned.
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.DoPlayerLogin(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoPlayerLogoff(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// Same long-from-slot-2 shape as DoPlayerLogin; Lua gets nothing back.
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.DoPlayerLogoff(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoExchange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// Slots 2 and 3 hold the two ints for DoExchange, passed in that order. Each is
			// truncated from its Lua number, so 12.0 and 13.0 arrive as 12 and 13.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// DoExchange's effects stay inside the game. HandleDoExchange further down is the
			// variant that also returns a PbGameLogic message.
			obj.DoExchange(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoUseTools(System.IntPtr L)
	{
		try
		{
			// DoUseTools takes nothing beyond the game, so the count must be exactly 1 and any
			// extra value is rejected.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			obj.DoUseTools();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int BuyChargeProp(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// BuyChargeProp receives the two ints from slots 2 and 3 in order; nothing is pushed
			// back to Lua.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.BuyChargeProp(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoRetireRace(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// The long from slot 2 is forwarded to DoRetireRace. HandleRetireRace further down
			// takes a long plus a float and returns a message instead.
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.DoRetireRace(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoForceWin(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// DoForceWin shares the long-argument shape. HandleForceWin below takes the same long
			// but also returns a Msg.PbGameLogic to Lua.
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.DoForceWin(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAiMoveIndex(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// Any value GetAiMoveIndex produces stays in C#. The wrapper returns 0, so a Lua
			// caller receives nothing from this call.
			obj.GetAiMoveIndex();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckPositionItemIsNone(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The int from slot 2 goes to CheckPositionItemIsNone, and its int result is pushed
			// with lua_pushinteger as the single return value.
			int o = obj.CheckPositionItemIsNone(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsCanUseTools(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// Two ints from slots 2 and 3 go in, and the bool from IsCanUseTools is pushed as one
			// boolean result.
			bool o = obj.IsCanUseTools(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddPropA(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// AddPropA, and AddPropB below, share one shape: two ints from slots 2 and 3, passed
			// in order, with nothing returned.
			obj.AddPropA(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddPropB(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// Same argument handling as AddPropA, routed to AddPropB instead.
			obj.AddPropB(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnChooseFinish(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// Slot 2 is read as a bool with luaL_checkboolean and passed to OnChooseFinish; no
			// result is returned.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.OnChooseFinish(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int doBeginGame(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// doBeginGame takes only the game and returns nothing to Lua.
			obj.doBeginGame();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoCaterpillarBeCatched(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// Slot 2 must hold a TG_Caterpillar object. The same check guards DoCaterpillarFlee
			// and AddCaterpillar below.
			Core.Objects.TG_Caterpillar arg0 = (Core.Objects.TG_Caterpillar)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Caterpillar));
			obj.DoCaterpillarBeCatched(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoCaterpillarFlee(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_Caterpillar arg0 = (Core.Objects.TG_Caterpillar)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Caterpillar));
			obj.DoCaterpillarFlee(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CaterpillarValidAroundBody(System.IntPtr L)
	{
		try
		{
			// Four values are required: the game, two ints in slots 2 and 3, and a List<int> in
			// slot 4.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// CheckObject requires slot 4 to be a List<int> object before the cast.
			System.Collections.Generic.List<int> arg2 = (System.Collections.Generic.List<int>)LuaInterface.ToLua.CheckObject(L, 4, typeof(System.Collections.Generic.List<int>));
			System.Collections.Generic.List<int> o = obj.CaterpillarValidAroundBody(arg0, arg1, arg2);
			// The resulting List<int> is pushed with PushObject as a single object result.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoFinishRound(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// DoFinishRound takes only the game and leaves nothing on the stack.
			obj.DoFinishRound();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int doCheckGameFinish(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// doCheckGameFinish's bool is pushed as the one result, so Lua can branch on it
			// directly.
			bool o = obj.doCheckGameFinish();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoCheckGameStatus(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// The Msg.GameStatus enum goes back through ToLua.Push rather than PushObject, the
			// same route GetGameStatus uses further down.
			Msg.GameStatus o = obj.DoCheckGameStatus();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FinishTimeLimitGame(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// FinishTimeLimitGame needs only the game; nothing is pushed back.
			obj.FinishTimeLimitGame();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoAddMark(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// DoAddMark's bool result is returned to Lua as one value.
			bool o = obj.DoAddMark();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoIceFlow(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// CheckObject validates slot 2 against TG_Item. DoVenomInfect, DoVenonatMove,
			// FindBlack and the other item-taking wrappers below use the same check.
			Core.Objects.TG_Item arg0 = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			obj.DoIceFlow(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoVenomInfect(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_Item arg0 = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			// Unlike DoIceFlow, this wrapper returns its int result to Lua with lua_pushinteger.
			int o = obj.DoVenomInfect(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoVenonatMove(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_Item arg0 = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			// DoVenonatMove likewise hands back an int as the single result.
			int o = obj.DoVenonatMove(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveCaterpillar(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// RemoveCaterpillar takes an int from slot 2, while AddCaterpillar below takes a
			// TG_Caterpillar object.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveCaterpillar(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddCaterpillar(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// The caterpillar object from slot 2 is passed through as is, and no result is
			// returned.
			Core.Objects.TG_Caterpillar arg0 = (Core.Objects.TG_Caterpillar)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Caterpillar));
			obj.AddCaterpillar(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FindBlack(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_Item arg0 = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			// FindBlack, and FindHorEffect and FindVelEffect below, share one shape: one TG_Item
			// in and one boolean out.
			bool o = obj.FindBlack(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FindHorEffect(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_Item arg0 = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			bool o = obj.FindHorEffect(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FindVelEffect(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_Item arg0 = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			bool o = obj.FindVelEffect(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoCheck2FloorExplode(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_Item arg0 = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			// This is the same check that TG_ItemNormal.DoExplode makes before scoring. Here its
			// bool is simply returned to Lua as one value.
			bool o = obj.DoCheck2FloorExplode(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int doChuanRanLogic(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// Slot 2 must hold a List<TG_Item> object. The list is passed on as is, and no result
			// is returned.
			System.Collections.Generic.List<Core.Objects.TG_Item> arg0 = (System.Collections.Generic.List<Core.Objects.TG_Item>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Core.Objects.TG_Item>));
			obj.doChuanRanLogic(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetNormalBlockIndex(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// The Dictionary<int, List<int>> result is pushed as one C# object with PushObject.
			System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<int>> o = obj.GetNormalBlockIndex();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetMinIndex(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// A List<int> from slot 2 goes in, and GetMinIndex's int comes back with
			// lua_pushinteger.
			System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			int o = obj.GetMinIndex(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAllFillPos(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// GetAllFillPos takes nothing beyond the game and returns its List<int> as one object.
			System.Collections.Generic.List<int> o = obj.GetAllFillPos();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RandomAllItem(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// RandomAllItem needs only the game; Lua gets no result.
			obj.RandomAllItem();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoCheckTaskTarget(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// DoCheckTaskTarget takes one int from slot 2 and returns nothing.
			obj.DoCheckTaskTarget(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetLeftItem(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// This wrapper and the seven neighbour wrappers after it, through GetBottemRightItem,
			// share one shape: an int from slot 2 goes in and an int is pushed with
			// lua_pushinteger.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetLeftItem(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetRightItem(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetRightItem(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetTopItem(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetTopItem(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetBottomItem(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetBottomItem(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetTopLeftItem(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetTopLeftItem(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetTopRightItem(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetTopRightItem(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetBottomLeftItem(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetBottomLeftItem(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetBottemRightItem(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetBottemRightItem(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetIndexByPos(System.IntPtr L)
	{
		try
		{
			// GetIndexByPos is overloaded: two values with a Vec2 in slot 2, or three values with
			// two ints in slots 2 and 3. Anything else reaches luaL_throw.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(Core.Objects.TG_Game), typeof(Core.Objects.Vec2)))
			{
				Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.ToObject(L, 1);
				// The cast unboxes the Vec2, so the method receives its own copy of the struct.
				Core.Objects.Vec2 arg0 = (Core.Objects.Vec2)LuaInterface.ToLua.ToObject(L, 2);
				int o = obj.GetIndexByPos(arg0);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(Core.Objects.TG_Game), typeof(int), typeof(int)))
			{
				Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.ToObject(L, 1);
				// Both ints are truncated from Lua numbers and keep their slot order, so 4.0 and
				// 5.0 arrive as 4 and 5.
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				int arg1 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				int o = obj.GetIndexByPos(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				// Raised when neither the Vec2 form nor the two-int form matches the stack.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Core.Objects.TG_Game.GetIndexByPos");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetInfectByIndex(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// GetInfectByIndex takes an int, while GetInfectByPos below takes a Vec2; both push an
			// int.
			int o = obj.GetInfectByIndex(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetInfectByPos(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// CheckObject validates the Vec2 in slot 2 before the unboxing cast copies it out.
			Core.Objects.Vec2 arg0 = (Core.Objects.Vec2)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.Vec2));
			int o = obj.GetInfectByPos(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetEffectValue(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_Item arg0 = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			Core.Objects.TG_Item arg1 = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 3, typeof(Core.Objects.TG_Item));
			// The two items from slots 2 and 3 go to GetEffectValue in that order, and its int
			// result is pushed.
			int o = obj.GetEffectValue(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SwapItem(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// SwapItem, and SwapIce below, both take two ints from slots 2 and 3 and return
			// nothing.
			obj.SwapItem(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SwapIce(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.SwapIce(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetRandom(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// The two ints from slots 2 and 3 are passed unchanged to GetRandom, and its int
			// result comes back through lua_pushinteger.
			int o = obj.GetRandom(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StartAi(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// StartAi's bool result is the only return value; TestRobotStartAi below has the same
			// shape.
			bool o = obj.StartAi();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int TestRobotStartAi(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			bool o = obj.TestRobotStartAi();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetFreePropsAIDs(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// GetFreePropsAIDs, and GetFreePropsBIDs below, each return one List<int> as a C#
			// object. The matching Num wrappers take an int and return an int.
			System.Collections.Generic.List<int> o = obj.GetFreePropsAIDs();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetFreePropsBIDs(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			System.Collections.Generic.List<int> o = obj.GetFreePropsBIDs();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAFreePropsNum(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// One int from slot 2 goes in and one int comes out through lua_pushinteger.
			// GetBFreePropsNum and the two ChargePropsNum wrappers below use the same shape.
			int o = obj.GetAFreePropsNum(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetBFreePropsNum(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetBFreePropsNum(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetChargePropsAIDs(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// The charge-prop ID lists come back the same way as the free-prop lists above.
			System.Collections.Generic.List<int> o = obj.GetChargePropsAIDs();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetChargePropsBIDs(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			System.Collections.Generic.List<int> o = obj.GetChargePropsBIDs();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAChargePropsNum(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetAChargePropsNum(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetBChargePropsNum(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetBChargePropsNum(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetStagePropsIDs(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// GetStagePropsIDs returns its List<int> as one object result.
			System.Collections.Generic.List<int> o = obj.GetStagePropsIDs();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPropBuyableTimes(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// GetPropBuyableTimes takes an int from slot 2 and pushes its int result.
			int o = obj.GetPropBuyableTimes(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAChuanranProgress(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			float o = obj.GetAChuanranProgress();
			// The float widens to double exactly in lua_pushnumber, so Lua sees the same value;
			// for example, 0.5f arrives as 0.5.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsARound(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// IsARound's bool is pushed as one result.
			bool o = obj.IsARound();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddScore(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// This is the same AddScore that TG_ItemNormal.DoExplode calls with the item's score
			// and index. From Lua, the two ints come from slots 2 and 3, and nothing is returned.
			obj.AddScore(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PrintBlockId(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// PrintBlockId, and PrintMarked below, take only the game and return nothing.
			obj.PrintBlockId();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PrintMarked(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			obj.PrintMarked();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetGameStatus(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// Like DoCheckGameStatus above, GetGameStatus pushes its Msg.GameStatus enum with
			// ToLua.Push.
			Msg.GameStatus o = obj.GetGameStatus();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsTarget(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_Item arg0 = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			// Slot 3 is read as a bool with luaL_checkboolean and passed to IsTarget after the
			// item.
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			bool o = obj.IsTarget(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckAddMark(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_Item arg0 = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			// CheckAddMark and the eleven item checks after it, through CheckExistBirthPos, share
			// one shape: one TG_Item from slot 2 goes in and one boolean comes out.
			bool o = obj.CheckAddMark(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckIsBlackTarget(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_Item arg0 = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			bool o = obj.CheckIsBlackTarget(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckCellVerticalFallDown(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_Item arg0 = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			bool o = obj.CheckCellVerticalFallDown(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckCellFallDown(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_Item arg0 = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			bool o = obj.CheckCellFallDown(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckCellCouldMove(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_Item arg0 = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			bool o = obj.CheckCellCouldMove(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckCanDropIn(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_Item arg0 = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			bool o = obj.CheckCanDropIn(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckCanSildeRigh(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_Item arg0 = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			bool o = obj.CheckCanSildeRigh(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckCanSildeLeft(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_Item arg0 = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			bool o = obj.CheckCanSildeLeft(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckCellThrough(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_Item arg0 = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			bool o = obj.CheckCellThrough(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckFlowIce(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_Item arg0 = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			bool o = obj.CheckFlowIce(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckVenom(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_Item arg0 = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			bool o = obj.CheckVenom(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckExistBirthPos(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			Core.Objects.TG_Item arg0 = (Core.Objects.TG_Item)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Item));
			bool o = obj.CheckExistBirthPos(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckHasHighItems(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// CheckHasHighItems, CheckNustIsInvalid and CheckIsBirthPos take an int from slot 2
			// rather than an item, and each returns one boolean.
			bool o = obj.CheckHasHighItems(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckNustIsInvalid(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.CheckNustIsInvalid(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckIsBirthPos(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.CheckIsBirthPos(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsCanSwap(System.IntPtr L)
	{
		try
		{
			// IsCanSwap has two overloads, chosen by count. Three values call IsCanSwap with two
			// ints, four values add a trailing bool in slot 4, and other shapes reach luaL_throw.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(Core.Objects.TG_Game), typeof(int), typeof(int)))
			{
				Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.ToObject(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				int arg1 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				bool o = obj.IsCanSwap(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(Core.Objects.TG_Game), typeof(int), typeof(int), typeof(bool)))
			{
				Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.ToObject(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				int arg1 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				// The bool from slot 4 selects the three-parameter IsCanSwap overload.
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				bool o = obj.IsCanSwap(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Core.Objects.TG_Game.IsCanSwap");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsCanRandomExchange(System.IntPtr L)
	{
		try
		{
			// IsCanRandomExchange has three overloads, chosen by count. Two values pass one int,
			// three pass two ints, and four pass two ints plus a bool. Counts outside 2 to 4, or
			// mismatched types, reach luaL_throw.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(Core.Objects.TG_Game), typeof(int)))
			{
				Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.ToObject(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				bool o = obj.IsCanRandomExchange(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(Core.Objects.TG_Game), typeof(int), typeof(int)))
			{
				Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.ToObject(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				int arg1 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				bool o = obj.IsCanRandomExchange(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(Core.Objects.TG_Game), typeof(int), typeof(int), typeof(bool)))
			{
				Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.ToObject(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				int arg1 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				// Only the four-value form reaches the overload that takes the extra bool.
				bool o = obj.IsCanRandomExchange(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Core.Objects.TG_Game.IsCanRandomExchange");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsCanRandomTransform(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// IsCanRandomTransform has a single form, so it uses CheckArgsCount with exactly 2
			// instead of dispatching on count.
			bool o = obj.IsCanRandomTransform(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsCanExchange(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Uses the same two-way dispatch as IsCanSwap: three values for two ints, four when
			// slot 4 adds a bool.
			if (count == 3 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(Core.Objects.TG_Game), typeof(int), typeof(int)))
			{
				Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.ToObject(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				int arg1 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				bool o = obj.IsCanExchange(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(Core.Objects.TG_Game), typeof(int), typeof(int), typeof(bool)))
			{
				Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.ToObject(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				int arg1 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				bool o = obj.IsCanExchange(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Core.Objects.TG_Game.IsCanExchange");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetRandomBaseColor(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// GetRandomBaseColor takes nothing beyond the game, and its int is pushed as the one
			// result.
			int o = obj.GetRandomBaseColor();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HandleDoExchange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// Takes a long from slot 2 and two ints from slots 3 and 4. The Msg.PbGameLogic
			// message that HandleDoExchange returns is pushed back as one object.
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			Msg.PbGameLogic o = obj.HandleDoExchange(arg0, arg1, arg2);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HandleUseTools(System.IntPtr L)
	{
		try
		{
			// Seven values are read in slot order: the game, a long, a Msg.ToolType enum, two ints
			// and two bools.
			LuaInterface.ToLua.CheckArgsCount(L, 7);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			// The enum is fetched through CheckObject with typeof(Msg.ToolType) and unboxed by the
			// cast.
			Msg.ToolType arg1 = (Msg.ToolType)LuaInterface.ToLua.CheckObject(L, 3, typeof(Msg.ToolType));
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
			bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
			// The four values after the enum are passed in slot order, ints before bools, and the
			// PbGameLogic result is pushed as one object.
			Msg.PbGameLogic o = obj.HandleUseTools(arg0, arg1, arg2, arg3, arg4, arg5);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HandleRetireRace(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			// The second argument is narrowed from double to float before HandleRetireRace sees
			// it, so it can lose precision.
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			Msg.PbGameLogic o = obj.HandleRetireRace(arg0, arg1);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HandleForceWin(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			// HandleForceWin takes the long from slot 2 and returns a PbGameLogic message to Lua.
			Msg.PbGameLogic o = obj.HandleForceWin(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HandleChooseProp(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// Slots 3 and 4 must each hold a List<int> object. HandleChooseProp receives them
			// after the bool from slot 2, and nothing is returned.
			System.Collections.Generic.List<int> arg1 = (System.Collections.Generic.List<int>)LuaInterface.ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.List<int>));
			System.Collections.Generic.List<int> arg2 = (System.Collections.Generic.List<int>)LuaInterface.ToLua.CheckObject(L, 4, typeof(System.Collections.Generic.List<int>));
			obj.HandleChooseProp(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HandleChangeRound(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// A long from slot 2 and an int from slot 3 go to HandleChangeRound, whose PbGameLogic
			// result is pushed.
			Msg.PbGameLogic o = obj.HandleChangeRound(arg0, arg1);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GameTimerDisponse(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// GameTimerDisponse takes only the game and returns nothing.
			obj.GameTimerDisponse();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetDropPathOrigin(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// One int from slot 2 goes in, and the int from GetDropPathOrigin comes out.
			int o = obj.GetDropPathOrigin(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnAiDoExchange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// The Lua number is narrowed to float before OnAiDoExchange receives it.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.OnAiDoExchange(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnAiDoNoHaveTime(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// OnAiDoNoHaveTime takes only the game.
			obj.OnAiDoNoHaveTime();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PlayBlackEffect(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// PlayBlackEffect takes one int, while PlayEffect below takes an int plus a
			// Msg.EffectType.
			obj.PlayBlackEffect(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PlayEffect(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The effect type is fetched with CheckObject against typeof(Msg.EffectType) and
			// unboxed by the cast, like the tool type in HandleUseTools.
			Msg.EffectType arg1 = (Msg.EffectType)LuaInterface.ToLua.CheckObject(L, 3, typeof(Msg.EffectType));
			obj.PlayEffect(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StartPlayBack(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// StartPlayBack, and FinishPlayBack below, take only the game and push nothing.
			obj.StartPlayBack();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FinishPlayBack(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			obj.FinishPlayBack();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshEggItem(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Game obj = (Core.Objects.TG_Game)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Game));
			// Slot 2 must hold a TG_ItemEgg object for RefreshEggItem; nothing is returned.
			Core.Objects.TG_ItemEgg arg0 = (Core.Objects.TG_ItemEgg)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_ItemEgg));
			obj.RefreshEggItem(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
