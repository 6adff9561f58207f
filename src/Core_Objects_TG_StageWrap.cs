/*
 * Lets Lua scripts use Core.Objects.TG_Stage through the tolua runtime. Register builds one Lua
 * class whose functions and fields point at the static callbacks below. Each callback reads its
 * arguments from the Lua stack, calls the matching TG_Stage member, pushes any result and returns
 * how many values it pushed. Method callbacks take the stage in slot 1 (all but Create), check the
 * argument count and types, and turn a thrown exception into a Lua error. Field callbacks come in
 * get_/set_ pairs over one property each; they fetch slot 1 without a type check and let the cast
 * and a null test choose the error text.
 */
using System;

/// <summary>
/// Holds only static members. Register is the entry point C# code calls; every other member is
/// reached only through the delegates Register installs on the Lua side.
/// </summary>
public class Core_Objects_TG_StageWrap
{
	/// <summary>
	/// Must run on a state before any Lua code there uses the type. Every RegFunction and RegVar
	/// call between BeginClass and EndClass attaches to the TG_Stage class table, so an entry moved
	/// outside that bracket would not land on this class.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// The class is declared with System.Object as its base, so Lua sees only the TG_Stage
		// members listed below. A public member added to TG_Stage later stays unreachable from Lua
		// until it gets its own entry here.
		L.BeginClass(typeof(Core.Objects.TG_Stage), typeof(System.Object));
		// Each RegFunction binds a Lua-side name to one callback. The string is the name scripts
		// call, so renaming the callback or the string alone still compiles, and the mismatch
		// shows up only when a script runs.
		L.RegFunction("Create", new LuaInterface.LuaCSFunction(Create));
		L.RegFunction("Init", new LuaInterface.LuaCSFunction(Init));
		L.RegFunction("ToPb", new LuaInterface.LuaCSFunction(ToPb));
		L.RegFunction("ToPbInfo", new LuaInterface.LuaCSFunction(ToPbInfo));
		L.RegFunction("Release", new LuaInterface.LuaCSFunction(Release));
		L.RegFunction("Destroy", new LuaInterface.LuaCSFunction(Destroy));
		L.RegFunction("AddColorNumElement", new LuaInterface.LuaCSFunction(AddColorNumElement));
		L.RegFunction("GetColorNumElementNum", new LuaInterface.LuaCSFunction(GetColorNumElementNum));
		L.RegFunction("SetTargetsNum", new LuaInterface.LuaCSFunction(SetTargetsNum));
		L.RegFunction("AddOneElement", new LuaInterface.LuaCSFunction(AddOneElement));
		// The Lua name keeps the C# member's spelling, so scripts must call DellOneElement exactly
		// as written.
		L.RegFunction("DellOneElement", new LuaInterface.LuaCSFunction(DellOneElement));
		L.RegFunction("ChangeStageTargetElement", new LuaInterface.LuaCSFunction(ChangeStageTargetElement));
		L.RegFunction("SetTheTargets", new LuaInterface.LuaCSFunction(SetTheTargets));
		L.RegFunction("InitTargets", new LuaInterface.LuaCSFunction(InitTargets));
		L.RegFunction("InitTempTargets", new LuaInterface.LuaCSFunction(InitTempTargets));
		L.RegFunction("AddItem", new LuaInterface.LuaCSFunction(AddItem));
		L.RegFunction("GetItemNum", new LuaInterface.LuaCSFunction(GetItemNum));
		L.RegFunction("ResetItemNum", new LuaInterface.LuaCSFunction(ResetItemNum));
		L.RegFunction("ItemsClear", new LuaInterface.LuaCSFunction(ItemsClear));
		L.RegFunction("GetItemsID", new LuaInterface.LuaCSFunction(GetItemsID));
		L.RegFunction("IsHaveProp", new LuaInterface.LuaCSFunction(IsHaveProp));
		L.RegFunction("GetPropsNum", new LuaInterface.LuaCSFunction(GetPropsNum));
		L.RegFunction("AddPropChest", new LuaInterface.LuaCSFunction(AddPropChest));
		L.RegFunction("ClearProp", new LuaInterface.LuaCSFunction(ClearProp));
		L.RegFunction("RemovePropChest", new LuaInterface.LuaCSFunction(RemovePropChest));
		L.RegFunction("AddPropChestProp", new LuaInterface.LuaCSFunction(AddPropChestProp));
		L.RegFunction("RemovePropChestProp", new LuaInterface.LuaCSFunction(RemovePropChestProp));
		L.RegFunction("SetPropChestHitTimes", new LuaInterface.LuaCSFunction(SetPropChestHitTimes));
		L.RegFunction("SetPropChestGetPropMode", new LuaInterface.LuaCSFunction(SetPropChestGetPropMode));
		L.RegFunction("GetPropChest", new LuaInterface.LuaCSFunction(GetPropChest));
		// The Auther spelling here matches GetAutherName in TG_Stage and the callback below; it
		// differs from the Author field registered further down.
		L.RegFunction("GetAutherName", new LuaInterface.LuaCSFunction(GetAutherName));
		L.RegFunction("GetAutherPortrait", new LuaInterface.LuaCSFunction(GetAutherPortrait));
		L.RegFunction("GetAutherId", new LuaInterface.LuaCSFunction(GetAutherId));
		L.RegFunction("IsDefaultItemMotif", new LuaInterface.LuaCSFunction(IsDefaultItemMotif));
		L.RegFunction("AddItemMotif", new LuaInterface.LuaCSFunction(AddItemMotif));
		L.RegFunction("AddDefaultItemMotif", new LuaInterface.LuaCSFunction(AddDefaultItemMotif));
		L.RegFunction("UpdateItemMotif", new LuaInterface.LuaCSFunction(UpdateItemMotif));
		L.RegFunction("IsSetedTheAtlas", new LuaInterface.LuaCSFunction(IsSetedTheAtlas));
		L.RegFunction("GetItemMotif", new LuaInterface.LuaCSFunction(GetItemMotif));
		L.RegFunction("ResetTheItemMotifTexture", new LuaInterface.LuaCSFunction(ResetTheItemMotifTexture));
		L.RegFunction("GetDefauleMotif", new LuaInterface.LuaCSFunction(GetDefauleMotif));
		L.RegFunction("ClearAllItemsMotif", new LuaInterface.LuaCSFunction(ClearAllItemsMotif));
		L.RegFunction("GetItemMotifs", new LuaInterface.LuaCSFunction(GetItemMotifs));
		L.RegFunction("GetCurrItemMotifs", new LuaInterface.LuaCSFunction(GetCurrItemMotifs));
		L.RegFunction("AddItemMotifTexture", new LuaInterface.LuaCSFunction(AddItemMotifTexture));
		L.RegFunction("GetMotifTextures", new LuaInterface.LuaCSFunction(GetMotifTextures));
		// InitTest is registered like every other method, so Lua scripts can call it too.
		L.RegFunction("InitTest", new LuaInterface.LuaCSFunction(InitTest));
		// AddAggsList and RemoveAggsList keep their C# spelling even though the list field is
		// exposed as eggsList; nothing here links the two names.
		L.RegFunction("AddAggsList", new LuaInterface.LuaCSFunction(AddAggsList));
		L.RegFunction("RemoveAggsList", new LuaInterface.LuaCSFunction(RemoveAggsList));
		L.RegFunction("GetThelayerIdEggsCount", new LuaInterface.LuaCSFunction(GetThelayerIdEggsCount));
		L.RegFunction("ChangeBlocksLengh", new LuaInterface.LuaCSFunction(ChangeBlocksLengh));
		L.RegFunction("IsHaveInBlocak_Id1", new LuaInterface.LuaCSFunction(IsHaveInBlocak_Id1));
		L.RegFunction("SetARollTargets", new LuaInterface.LuaCSFunction(SetARollTargets));
		L.RegFunction("SetBRollTargets", new LuaInterface.LuaCSFunction(SetBRollTargets));
		L.RegFunction("SetAutoRollTargets", new LuaInterface.LuaCSFunction(SetAutoRollTargets));
		L.RegFunction("IsSameColorElement", new LuaInterface.LuaCSFunction(IsSameColorElement));
		L.RegFunction("GetColor", new LuaInterface.LuaCSFunction(GetColor));
		L.RegFunction("AddRollATargetsList", new LuaInterface.LuaCSFunction(AddRollATargetsList));
		L.RegFunction("AddRollBTargetsList", new LuaInterface.LuaCSFunction(AddRollBTargetsList));
		L.RegFunction("AddRollAutoTargetsList", new LuaInterface.LuaCSFunction(AddRollAutoTargetsList));
		L.RegFunction("AddTG_RollTargetToList", new LuaInterface.LuaCSFunction(AddTG_RollTargetToList));
		// One Lua name covers both C# overloads of AddCaterpillar; the callback picks the overload
		// from the argument count.
		L.RegFunction("AddCaterpillar", new LuaInterface.LuaCSFunction(AddCaterpillar));
		L.RegFunction("GetCaterpillarBody", new LuaInterface.LuaCSFunction(GetCaterpillarBody));
		L.RegFunction("RemoveCaterpillar", new LuaInterface.LuaCSFunction(RemoveCaterpillar));
		L.RegFunction("ExistCaterpillarBody", new LuaInterface.LuaCSFunction(ExistCaterpillarBody));
		L.RegFunction("CaterpillarIsHidden", new LuaInterface.LuaCSFunction(CaterpillarIsHidden));
		L.RegFunction("IsCaterpillarCenter", new LuaInterface.LuaCSFunction(IsCaterpillarCenter));
		L.RegFunction("IsHadLayerIdInBlocks", new LuaInterface.LuaCSFunction(IsHadLayerIdInBlocks));
		L.RegFunction("IsHadLayerIdInDropBlocks", new LuaInterface.LuaCSFunction(IsHadLayerIdInDropBlocks));
		// Metamethod that Lua's tostring uses. It points to tolua's shared op_ToString rather than
		// to a TG_Stage-specific callback.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar pairs a getter with a setter, so reading obj.StageId in Lua runs get_StageId and
		// assigning to it runs set_StageId.
		L.RegVar("StageId", new LuaInterface.LuaCSFunction(get_StageId), new LuaInterface.LuaCSFunction(set_StageId));
		L.RegVar("CreateTime", new LuaInterface.LuaCSFunction(get_CreateTime), new LuaInterface.LuaCSFunction(set_CreateTime));
		L.RegVar("UpdateTime", new LuaInterface.LuaCSFunction(get_UpdateTime), new LuaInterface.LuaCSFunction(set_UpdateTime));
		L.RegVar("Name", new LuaInterface.LuaCSFunction(get_Name), new LuaInterface.LuaCSFunction(set_Name));
		L.RegVar("Dec", new LuaInterface.LuaCSFunction(get_Dec), new LuaInterface.LuaCSFunction(set_Dec));
		L.RegVar("Author", new LuaInterface.LuaCSFunction(get_Author), new LuaInterface.LuaCSFunction(set_Author));
		L.RegVar("TextureUrl", new LuaInterface.LuaCSFunction(get_TextureUrl), new LuaInterface.LuaCSFunction(set_TextureUrl));
		L.RegVar("MoneyType", new LuaInterface.LuaCSFunction(get_MoneyType), new LuaInterface.LuaCSFunction(set_MoneyType));
		L.RegVar("Cost", new LuaInterface.LuaCSFunction(get_Cost), new LuaInterface.LuaCSFunction(set_Cost));
		L.RegVar("VoiceUrl", new LuaInterface.LuaCSFunction(get_VoiceUrl), new LuaInterface.LuaCSFunction(set_VoiceUrl));
		L.RegVar("VoiceTime", new LuaInterface.LuaCSFunction(get_VoiceTime), new LuaInterface.LuaCSFunction(set_VoiceTime));
		L.RegVar("SingelModel", new LuaInterface.LuaCSFunction(get_SingelModel), new LuaInterface.LuaCSFunction(set_SingelModel));
		L.RegVar("RuleType", new LuaInterface.LuaCSFunction(get_RuleType), new LuaInterface.LuaCSFunction(set_RuleType));
		L.RegVar("IsTimeLimit", new LuaInterface.LuaCSFunction(get_IsTimeLimit), new LuaInterface.LuaCSFunction(set_IsTimeLimit));
		L.RegVar("StageVictoryType", new LuaInterface.LuaCSFunction(get_StageVictoryType), new LuaInterface.LuaCSFunction(set_StageVictoryType));
		L.RegVar("Step", new LuaInterface.LuaCSFunction(get_Step), new LuaInterface.LuaCSFunction(set_Step));
		L.RegVar("StoryType", new LuaInterface.LuaCSFunction(get_StoryType), new LuaInterface.LuaCSFunction(set_StoryType));
		L.RegVar("Time", new LuaInterface.LuaCSFunction(get_Time), new LuaInterface.LuaCSFunction(set_Time));
		L.RegVar("FishNum", new LuaInterface.LuaCSFunction(get_FishNum), new LuaInterface.LuaCSFunction(set_FishNum));
		L.RegVar("TimeLimitLength", new LuaInterface.LuaCSFunction(get_TimeLimitLength), new LuaInterface.LuaCSFunction(set_TimeLimitLength));
		L.RegVar("LinkNum", new LuaInterface.LuaCSFunction(get_LinkNum), new LuaInterface.LuaCSFunction(set_LinkNum));
		L.RegVar("PropNum", new LuaInterface.LuaCSFunction(get_PropNum), new LuaInterface.LuaCSFunction(set_PropNum));
		L.RegVar("CanCreateFish", new LuaInterface.LuaCSFunction(get_CanCreateFish), new LuaInterface.LuaCSFunction(set_CanCreateFish));
		L.RegVar("DropModel", new LuaInterface.LuaCSFunction(get_DropModel), new LuaInterface.LuaCSFunction(set_DropModel));
		L.RegVar("IsTargetAdd", new LuaInterface.LuaCSFunction(get_IsTargetAdd), new LuaInterface.LuaCSFunction(set_IsTargetAdd));
		L.RegVar("RollTargetIsVictory", new LuaInterface.LuaCSFunction(get_RollTargetIsVictory), new LuaInterface.LuaCSFunction(set_RollTargetIsVictory));
		L.RegVar("IsCanUseProp", new LuaInterface.LuaCSFunction(get_IsCanUseProp), new LuaInterface.LuaCSFunction(set_IsCanUseProp));
		L.RegVar("IsUsePropInBag", new LuaInterface.LuaCSFunction(get_IsUsePropInBag), new LuaInterface.LuaCSFunction(set_IsUsePropInBag));
		L.RegVar("IsAddInfectJudge", new LuaInterface.LuaCSFunction(get_IsAddInfectJudge), new LuaInterface.LuaCSFunction(set_IsAddInfectJudge));
		L.RegVar("IsOfficial", new LuaInterface.LuaCSFunction(get_IsOfficial), new LuaInterface.LuaCSFunction(set_IsOfficial));
		L.RegVar("IsDefaultMotif", new LuaInterface.LuaCSFunction(get_IsDefaultMotif), new LuaInterface.LuaCSFunction(set_IsDefaultMotif));
		// Collection fields such as Blocks push the list object that the property returns, and
		// assigning one replaces the property's whole list reference on the stage.
		L.RegVar("Blocks", new LuaInterface.LuaCSFunction(get_Blocks), new LuaInterface.LuaCSFunction(set_Blocks));
		L.RegVar("DropBlocks", new LuaInterface.LuaCSFunction(get_DropBlocks), new LuaInterface.LuaCSFunction(set_DropBlocks));
		L.RegVar("Targets1", new LuaInterface.LuaCSFunction(get_Targets1), new LuaInterface.LuaCSFunction(set_Targets1));
		L.RegVar("Targets2", new LuaInterface.LuaCSFunction(get_Targets2), new LuaInterface.LuaCSFunction(set_Targets2));
		L.RegVar("Items", new LuaInterface.LuaCSFunction(get_Items), new LuaInterface.LuaCSFunction(set_Items));
		L.RegVar("PropChests", new LuaInterface.LuaCSFunction(get_PropChests), new LuaInterface.LuaCSFunction(set_PropChests));
		L.RegVar("ARollTargets", new LuaInterface.LuaCSFunction(get_ARollTargets), new LuaInterface.LuaCSFunction(set_ARollTargets));
		L.RegVar("BRollTargets", new LuaInterface.LuaCSFunction(get_BRollTargets), new LuaInterface.LuaCSFunction(set_BRollTargets));
		L.RegVar("AutoRollTargets", new LuaInterface.LuaCSFunction(get_AutoRollTargets), new LuaInterface.LuaCSFunction(set_AutoRollTargets));
		L.RegVar("Caterpillars", new LuaInterface.LuaCSFunction(get_Caterpillars), new LuaInterface.LuaCSFunction(set_Caterpillars));
		// SetColorNumElement is a field, not a method: a List<int> property that is separate from
		// the AddColorNumElement and GetColorNumElementNum functions registered above.
		L.RegVar("SetColorNumElement", new LuaInterface.LuaCSFunction(get_SetColorNumElement), new LuaInterface.LuaCSFunction(set_SetColorNumElement));
		L.RegVar("ItemMotifs", new LuaInterface.LuaCSFunction(get_ItemMotifs), new LuaInterface.LuaCSFunction(set_ItemMotifs));
		L.RegVar("IsChangeedDropStage", new LuaInterface.LuaCSFunction(get_IsChangeedDropStage), new LuaInterface.LuaCSFunction(set_IsChangeedDropStage));
		L.RegVar("TempXC_Targets1", new LuaInterface.LuaCSFunction(get_TempXC_Targets1), new LuaInterface.LuaCSFunction(set_TempXC_Targets1));
		L.RegVar("TempSJ_Targets1", new LuaInterface.LuaCSFunction(get_TempSJ_Targets1), new LuaInterface.LuaCSFunction(set_TempSJ_Targets1));
		L.RegVar("TempXC_Targets2", new LuaInterface.LuaCSFunction(get_TempXC_Targets2), new LuaInterface.LuaCSFunction(set_TempXC_Targets2));
		L.RegVar("TempSJ_Targets2", new LuaInterface.LuaCSFunction(get_TempSJ_Targets2), new LuaInterface.LuaCSFunction(set_TempSJ_Targets2));
		L.RegVar("DefaultItemMotifs", new LuaInterface.LuaCSFunction(get_DefaultItemMotifs), new LuaInterface.LuaCSFunction(set_DefaultItemMotifs));
		L.RegVar("MotifTextures", new LuaInterface.LuaCSFunction(get_MotifTextures), new LuaInterface.LuaCSFunction(set_MotifTextures));
		L.RegVar("eggsList", new LuaInterface.LuaCSFunction(get_eggsList), new LuaInterface.LuaCSFunction(set_eggsList));
		// Closes the class table opened by BeginClass; registration for this type is finished only
		// once this returns.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as one native Lua code may call when the build is
	/// compiled ahead of time. There a managed delegate cannot otherwise become a native function
	/// pointer. Every callback in this class carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Create(IntPtr L)
	{
		try
		{
			// The number of values on the stack chooses the overload. Create takes no self
			// argument, so Lua calls it on the class, as TG_Stage.Create() or TG_Stage.Create(pb).
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Zero arguments selects the parameterless factory. Example: TG_Stage.Create() gives
			// count 0 and pushes one new stage.
			if (count == 0)
			{
				Core.Objects.TG_Stage o = Core.Objects.TG_Stage.Create();
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(Msg.PbTGStage)))
			{
				Msg.PbTGStage arg0 = (Msg.PbTGStage)LuaInterface.ToLua.ToObject(L, 1);
				Core.Objects.TG_Stage o = Core.Objects.TG_Stage.Create(arg0);
				// The new stage is pushed as a tolua object, and the 1 returned tells Lua that one
				// result sits on top of the stack.
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			// Any other shape, such as two arguments or one argument of another type, ends here in
			// a Lua error that names the method.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Core.Objects.TG_Stage.Create");
		}
		catch (Exception e)
		{
			// Exceptions from either factory are caught so they do not unwind through the native
			// Lua call; toluaL_exception reports them to the script as a Lua error.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:Init(pb). The colon call puts the stage in slot 1 and the message in slot 2,
	/// which is why a one-parameter C# method checks for 2 arguments.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// CheckArgsCount rejects any call whose stack size is not exactly 2, before either
			// argument is read.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// CheckObject verifies the type of slot 1 before the cast, so a wrong value in the
			// self position fails here instead of inside Init.
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			Msg.PbTGStage arg0 = (Msg.PbTGStage)LuaInterface.ToLua.CheckObject(L, 2, typeof(Msg.PbTGStage));
			bool o = obj.Init(arg0);
			// Init's boolean result is pushed as a Lua boolean, so scripts can test it directly.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:ToPb(). The count is 1 because the stage itself is the only argument; the
	/// Msg.PbTGStage that ToPb builds is pushed as a tolua object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ToPb(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			Msg.PbTGStage o = obj.ToPb();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as ToPb but returns the Msg.PbTGStageInfo form; the two are separate calls with
	/// separate result types.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ToPbInfo(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			Msg.PbTGStageInfo o = obj.ToPbInfo();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Release is static in C# and takes the stage by reference, yet from Lua it is called with the
	/// stage as its only argument, e.g. TG_Stage.Release(stage).
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Release(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Stage arg0 = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			// The ref parameter lets Release replace or clear only this local copy. The Lua
			// variable that supplied the stage is not changed by the call.
			Core.Objects.TG_Stage.Release(ref arg0);
			// Pushing arg0 afterwards returns whatever Release left in the local. A script that
			// wants to see that change has to read the returned value and not the one it passed
			// in.
			LuaInterface.ToLua.PushObject(L, arg0);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:Destroy(). It returns 0, so the call yields no values, and the Lua variable
	/// still refers to the same object afterwards.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Destroy(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			obj.Destroy();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:AddColorNumElement(n). The number in slot 2 is passed on as an int and
	/// nothing is pushed back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddColorNumElement(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			// luaL_checknumber raises a Lua error for a non-number. The double it returns is then
			// truncated toward zero by the cast, so 2.9 becomes 2 and -1.5 becomes -1.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.AddColorNumElement(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:GetColorNumElementNum(). It reads nothing beyond the stage and pushes the
	/// count as a Lua integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetColorNumElementNum(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int o = obj.GetColorNumElementNum();
			// lua_pushinteger puts the int on the stack as a Lua integer, and the 1 returned below
			// makes it the call's single result.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects the stage, a boolean and two numbers, four slots in all. The Lua arguments map in
	/// order onto the three C# parameters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetTargetsNum(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			// Slot 2 is read with tolua's checked boolean read, so it has to be a Lua boolean and
			// not a number or a string.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// Both numeric arguments go through the same truncating cast, so SetTargetsNum(stage,
			// true, 3.5, 1) passes 3 and 1.
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.SetTargetsNum(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:AddOneElement(flag, id): a boolean then a number, three slots including the
	/// stage. Nothing is pushed back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddOneElement(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.AddOneElement(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same argument layout as AddOneElement, a boolean and then a number, forwarded to
	/// DellOneElement. It returns no values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DellOneElement(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.DellOneElement(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:ChangeStageTargetElement(flag, a, b). The four slots are read in order as
	/// bool, int, int, and no value comes back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ChangeStageTargetElement(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.ChangeStageTargetElement(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the stage and forwards to SetTheTargets. Extra arguments are rejected by the
	/// count check, not ignored.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetTheTargets(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			obj.SetTheTargets();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards to InitTargets with no arguments besides the stage; it pushes nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitTargets(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			obj.InitTargets();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards to InitTempTargets with no arguments besides the stage. InitTargets and
	/// InitTempTargets are separate calls that scripts make one at a time.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitTempTargets(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			obj.InitTempTargets();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:AddItem(a, b), two numbers, each truncated to int before the call.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddItem(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.AddItem(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:GetItemNum(id). It pushes the int that GetItemNum returns as a Lua integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetItemNum(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetItemNum(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:ResetItemNum(a, b). Unlike AddItem, this returns a value: the int from
	/// ResetItemNum is pushed as the call's one result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ResetItemNum(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			int o = obj.ResetItemNum(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards to ItemsClear and returns nothing. The Items dictionary field stays reachable
	/// through get_Items and set_Items.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ItemsClear(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			obj.ItemsClear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the List&lt;int&gt; that GetItemsID returns as a tolua object, not as a Lua table.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetItemsID(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			System.Collections.Generic.List<int> o = obj.GetItemsID();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:IsHaveProp(id). It pushes the boolean result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsHaveProp(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsHaveProp(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the stage and pushes the int from GetPropsNum.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPropsNum(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int o = obj.GetPropsNum();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:AddPropChest(n). It pushes the Core.Objects.PropChest that the call returns,
	/// so a script can keep working with that chest object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddPropChest(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Core.Objects.PropChest o = obj.AddPropChest(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:ClearProp(n), one number truncated to int; it returns no values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearProp(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.ClearProp(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:RemovePropChest(n), one number truncated to int; it returns no values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemovePropChest(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RemovePropChest(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:AddPropChestProp(a, b, c). Three numbers are read in order from slots 2 to 4,
	/// each truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddPropChestProp(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.AddPropChestProp(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:RemovePropChestProp(a, b). Two ints, two fewer slots than AddPropChestProp,
	/// and no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemovePropChestProp(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.RemovePropChestProp(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:SetPropChestHitTimes(a, b). Two ints are forwarded and nothing is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetPropChestHitTimes(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.SetPropChestHitTimes(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Argument order is number then boolean, the reverse of AddOneElement. Lua form
	/// stage:SetPropChestGetPropMode(n, flag).
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetPropChestGetPropMode(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			obj.SetPropChestGetPropMode(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:GetPropChest(n). It pushes the PropChest that GetPropChest returns.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPropChest(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Core.Objects.PropChest o = obj.GetPropChest(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the string from GetAutherName with lua_pushstring; only the stage is expected.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAutherName(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			string o = obj.GetAutherName();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the string from GetAutherPortrait; same shape as GetAutherName.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAutherPortrait(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			string o = obj.GetAutherPortrait();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the long from GetAutherId.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAutherId(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			long o = obj.GetAutherId();
			// tolua_pushint64 keeps all 64 bits of the long; a plain Lua number is a double and
			// could round ids larger than 2^53.
			LuaInterface.LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:IsDefaultItemMotif(). The callback calls the method and returns 0, so the
	/// script receives no values from it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsDefaultItemMotif(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			obj.IsDefaultItemMotif();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:AddItemMotif(n, s). Slot 2 is truncated to int and slot 3 is read with
	/// ToLua.CheckString.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddItemMotif(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			obj.AddItemMotif(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same argument layout as AddItemMotif, a number and a string, forwarded to
	/// AddDefaultItemMotif.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddDefaultItemMotif(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			obj.AddDefaultItemMotif(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same number-and-string layout, forwarded to UpdateItemMotif. Nothing is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateItemMotif(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			obj.UpdateItemMotif(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:IsSetedTheAtlas(s). It takes one string and pushes a boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsSetedTheAtlas(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			bool o = obj.IsSetedTheAtlas(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:GetItemMotif(n). It takes one number and pushes the string result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetItemMotif(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			string o = obj.GetItemMotif(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:ResetTheItemMotifTexture(n), one int and no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ResetTheItemMotifTexture(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.ResetTheItemMotifTexture(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the List&lt;string&gt; from GetDefauleMotif as a tolua object; the Lua name keeps the
	/// C# spelling.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetDefauleMotif(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			System.Collections.Generic.List<string> o = obj.GetDefauleMotif();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards to ClearAllItemsMotif with only the stage and returns no values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearAllItemsMotif(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			obj.ClearAllItemsMotif();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the List&lt;string&gt; from GetItemMotifs. This is a method result, separate from the
	/// ItemMotifs field, which holds TG_ItemMotif objects.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetItemMotifs(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			System.Collections.Generic.List<string> o = obj.GetItemMotifs();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the List&lt;string&gt; from GetCurrItemMotifs, the same shape as GetItemMotifs.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetCurrItemMotifs(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			System.Collections.Generic.List<string> o = obj.GetCurrItemMotifs();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:AddItemMotifTexture(s): one string, no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddItemMotifTexture(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.AddItemMotifTexture(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the List&lt;string&gt; from GetMotifTextures. The MotifTextures field has the same
	/// element type but is a separate member.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetMotifTextures(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			System.Collections.Generic.List<string> o = obj.GetMotifTextures();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the stage and pushes InitTest's boolean result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitTest(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			bool o = obj.InitTest();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:AddAggsList(n), one int and no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddAggsList(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.AddAggsList(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:RemoveAggsList(n), the counterpart of AddAggsList with the same argument
	/// layout.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAggsList(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveAggsList(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:GetThelayerIdEggsCount(n). It pushes the int count.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetThelayerIdEggsCount(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetThelayerIdEggsCount(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:ChangeBlocksLengh(n). The spelling must match on the Lua side; one int is
	/// forwarded and nothing is returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ChangeBlocksLengh(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.ChangeBlocksLengh(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:IsHaveInBlocak_Id1(n). It takes one int and pushes a boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsHaveInBlocak_Id1(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsHaveInBlocak_Id1(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the stage and forwards to SetARollTargets; pushes nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetARollTargets(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			obj.SetARollTargets();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the stage and forwards to SetBRollTargets; pushes nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetBRollTargets(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			obj.SetBRollTargets();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the stage and forwards to SetAutoRollTargets; pushes nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetAutoRollTargets(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			obj.SetAutoRollTargets();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:IsSameColorElement(a, b). Both numbers are truncated to int and the boolean
	/// result is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsSameColorElement(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			bool o = obj.IsSameColorElement(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:GetColor(n). It pushes the int that GetColor returns.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetColor(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetColor(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:AddRollATargetsList(a, b), two ints and no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddRollATargetsList(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.AddRollATargetsList(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same two-int layout as AddRollATargetsList, forwarded to AddRollBTargetsList.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddRollBTargetsList(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.AddRollBTargetsList(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same two-int layout, forwarded to AddRollAutoTargetsList.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddRollAutoTargetsList(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.AddRollAutoTargetsList(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Five slots: the stage, three numbers and a trailing boolean. AddTG_RollTargetToList(stage,
	/// 1, 2, 3, true) passes 1, 2, 3 and true.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddTG_RollTargetToList(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			// The boolean comes last here, so a script that passes it earlier fails the number
			// checks on slots 2 to 4 first.
			bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
			obj.AddTG_RollTargetToList(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatches between the two C# overloads of AddCaterpillar by argument count, as Create does.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddCaterpillar(IntPtr L)
	{
		try
		{
			// The count includes the stage, so three numbers give 4 and five numbers give 6; every
			// other count falls through to the error below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// CheckTypes verifies all four slots up front, which is why the reads below use the
			// unchecked ToObject and lua_tonumber.
			if (count == 4 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(Core.Objects.TG_Stage), typeof(int), typeof(int), typeof(int)))
			{
				Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.ToObject(L, 1);
				// lua_tonumber does not raise an error; these casts rely on the CheckTypes test
				// above having passed.
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				int arg1 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				obj.AddCaterpillar(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 6 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(Core.Objects.TG_Stage), typeof(int), typeof(int), typeof(int), typeof(int), typeof(int)))
			{
				Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.ToObject(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				int arg1 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				int arg3 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 5);
				int arg4 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 6);
				obj.AddCaterpillar(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			// A count of 5, or any slot of the wrong type, lands here and raises a Lua error
			// naming the method.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Core.Objects.TG_Stage.AddCaterpillar");
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:GetCaterpillarBody(n). It pushes the List&lt;int&gt; result as a tolua
	/// object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetCaterpillarBody(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Collections.Generic.List<int> o = obj.GetCaterpillarBody(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:RemoveCaterpillar(n), one int and no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveCaterpillar(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveCaterpillar(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:ExistCaterpillarBody(n). It pushes a boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ExistCaterpillarBody(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.ExistCaterpillarBody(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:CaterpillarIsHidden(n). It pushes a boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CaterpillarIsHidden(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.CaterpillarIsHidden(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:IsCaterpillarCenter(n). It pushes a boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsCaterpillarCenter(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsCaterpillarCenter(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form stage:IsHadLayerIdInBlocks(n). It pushes a boolean; the DropBlocks variant follows.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsHadLayerIdInBlocks(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsHadLayerIdInBlocks(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same layout as IsHadLayerIdInBlocks, but forwards to IsHadLayerIdInDropBlocks.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsHadLayerIdInDropBlocks(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_Stage));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsHadLayerIdInDropBlocks(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for StageId. A field read in Lua, stage.StageId, arrives here with the stage in slot
	/// 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_StageId(IntPtr L)
	{
		// Declared outside the try so the catch can tell a nil self from other failures.
		object o = null;

		try
		{
			// ToObject, not CheckObject: no type check runs before the cast, so the cast and the
			// catch do the checking.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A nil slot 1 gives null, which this cast accepts; the property read on the next line
			// then throws. Another object type fails this cast instead.
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			long ret = obj.StageId;
			// Pushed as a 64-bit integer so large values keep every digit.
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// With o null the script sees the nil-index message. Otherwise, for a wrong type, it
			// sees the exception's own text, such as the cast failure.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StageId on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for CreateTime. It pushes the long with tolua_pushint64 and uses the same
	/// nil-or-message rule in its catch as get_StageId.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CreateTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			long ret = obj.CreateTime;
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CreateTime on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for UpdateTime, a long pushed as int64 in the same way as CreateTime.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_UpdateTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			long ret = obj.UpdateTime;
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index UpdateTime on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for Name, pushed with lua_pushstring.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			string ret = obj.Name;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Name on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for Dec, a string pushed the same way as Name.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Dec(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			string ret = obj.Dec;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Dec on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for Author. It pushes the Msg.PbPlayer object itself with PushObject, not a string;
	/// that differs from GetAutherName, a separate method.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Author(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			Msg.PbPlayer ret = obj.Author;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Author on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for TextureUrl, pushed as a Lua string.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TextureUrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			string ret = obj.TextureUrl;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TextureUrl on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for MoneyType, an int pushed as a Lua integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MoneyType(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			int ret = obj.MoneyType;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MoneyType on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for Cost, an int pushed as a Lua integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Cost(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			int ret = obj.Cost;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Cost on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for VoiceUrl, pushed as a Lua string.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_VoiceUrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			string ret = obj.VoiceUrl;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index VoiceUrl on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for VoiceTime, an int pushed as a Lua integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_VoiceTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			int ret = obj.VoiceTime;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index VoiceTime on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for SingelModel, a bool pushed with lua_pushboolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SingelModel(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			bool ret = obj.SingelModel;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SingelModel on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for RuleType, an int pushed as a Lua integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RuleType(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			int ret = obj.RuleType;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RuleType on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for IsTimeLimit, pushed as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsTimeLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			bool ret = obj.IsTimeLimit;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsTimeLimit on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for StageVictoryType, an int pushed as a Lua integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_StageVictoryType(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			int ret = obj.StageVictoryType;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StageVictoryType on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for Step, an int pushed as a Lua integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Step(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			int ret = obj.Step;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Step on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for StoryType, an int pushed as a Lua integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_StoryType(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			int ret = obj.StoryType;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StoryType on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for Time, an int pushed as a Lua integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Time(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			int ret = obj.Time;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Time on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for FishNum, an int pushed as a Lua integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_FishNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			int ret = obj.FishNum;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index FishNum on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for TimeLimitLength. It is an int, separate from the IsTimeLimit flag; each has its
	/// own getter and setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TimeLimitLength(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			int ret = obj.TimeLimitLength;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TimeLimitLength on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for LinkNum, an int pushed as a Lua integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LinkNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			int ret = obj.LinkNum;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index LinkNum on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for PropNum. This is the stored int field, separate from the GetPropsNum method.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PropNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			int ret = obj.PropNum;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PropNum on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for CanCreateFish, pushed as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CanCreateFish(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			bool ret = obj.CanCreateFish;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CanCreateFish on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for DropModel. It is a bool despite the name and is pushed as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DropModel(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			bool ret = obj.DropModel;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DropModel on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for IsTargetAdd, pushed as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsTargetAdd(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			bool ret = obj.IsTargetAdd;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsTargetAdd on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for RollTargetIsVictory, pushed as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RollTargetIsVictory(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			bool ret = obj.RollTargetIsVictory;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RollTargetIsVictory on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for IsCanUseProp, pushed as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsCanUseProp(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			bool ret = obj.IsCanUseProp;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsCanUseProp on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for IsUsePropInBag, pushed as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsUsePropInBag(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			bool ret = obj.IsUsePropInBag;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsUsePropInBag on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for IsAddInfectJudge, pushed as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsAddInfectJudge(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			bool ret = obj.IsAddInfectJudge;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsAddInfectJudge on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for IsOfficial, pushed as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsOfficial(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			bool ret = obj.IsOfficial;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsOfficial on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for IsDefaultMotif. It reads the bool property, which is a different member from the
	/// IsDefaultItemMotif method.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsDefaultMotif(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			bool ret = obj.IsDefaultMotif;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsDefaultMotif on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for Blocks. It pushes the List&lt;Core.Objects.Block&gt; that the property returns as
	/// a tolua object, so Lua works with the C# list rather than a table.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Blocks(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<Core.Objects.Block> ret = obj.Blocks;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Blocks on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for DropBlocks, a List&lt;Core.Objects.DropBlock&gt; pushed as a tolua object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DropBlocks(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<Core.Objects.DropBlock> ret = obj.DropBlocks;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DropBlocks on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for Targets1, a List&lt;Core.Objects.TG_TaskTarget&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Targets1(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<Core.Objects.TG_TaskTarget> ret = obj.Targets1;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Targets1 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for Targets2, a list of the same element type as Targets1, held in a separate
	/// property.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Targets2(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<Core.Objects.TG_TaskTarget> ret = obj.Targets2;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Targets2 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for Items. It pushes the Dictionary&lt;int, int&gt; as a tolua object; AddItem,
	/// GetItemNum and ItemsClear above are separate methods.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Items(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.Dictionary<int, int> ret = obj.Items;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Items on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for PropChests, a List&lt;Core.Objects.PropChest&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PropChests(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<Core.Objects.PropChest> ret = obj.PropChests;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PropChests on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for ARollTargets, a List&lt;Core.Objects.TG_RollTarget&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ARollTargets(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<Core.Objects.TG_RollTarget> ret = obj.ARollTargets;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ARollTargets on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for BRollTargets, the same list type as ARollTargets.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BRollTargets(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<Core.Objects.TG_RollTarget> ret = obj.BRollTargets;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BRollTargets on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for AutoRollTargets, the same list type as the A and B lists.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_AutoRollTargets(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<Core.Objects.TG_RollTarget> ret = obj.AutoRollTargets;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AutoRollTargets on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for Caterpillars, a List&lt;Core.Objects.TG_Caterpillar&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Caterpillars(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<Core.Objects.TG_Caterpillar> ret = obj.Caterpillars;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Caterpillars on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for the SetColorNumElement property, a List&lt;int&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SetColorNumElement(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<int> ret = obj.SetColorNumElement;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SetColorNumElement on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for ItemMotifs, a List&lt;Core.Objects.TG_ItemMotif&gt;. GetItemMotifs returns
	/// strings instead.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ItemMotifs(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<Core.Objects.TG_ItemMotif> ret = obj.ItemMotifs;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ItemMotifs on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for IsChangeedDropStage, pushed as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsChangeedDropStage(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			bool ret = obj.IsChangeedDropStage;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsChangeedDropStage on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for TempXC_Targets1, a List&lt;Core.Objects.TG_TaskTarget&gt; like Targets1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TempXC_Targets1(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<Core.Objects.TG_TaskTarget> ret = obj.TempXC_Targets1;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TempXC_Targets1 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for TempSJ_Targets1, the same element type as TempXC_Targets1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TempSJ_Targets1(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<Core.Objects.TG_TaskTarget> ret = obj.TempSJ_Targets1;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TempSJ_Targets1 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for TempXC_Targets2, the same element type as Targets2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TempXC_Targets2(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<Core.Objects.TG_TaskTarget> ret = obj.TempXC_Targets2;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TempXC_Targets2 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for TempSJ_Targets2, the fourth of the Temp target lists.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TempSJ_Targets2(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<Core.Objects.TG_TaskTarget> ret = obj.TempSJ_Targets2;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TempSJ_Targets2 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for DefaultItemMotifs, a List&lt;Core.Objects.TG_ItemMotif&gt; kept apart from
	/// ItemMotifs.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DefaultItemMotifs(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<Core.Objects.TG_ItemMotif> ret = obj.DefaultItemMotifs;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DefaultItemMotifs on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for MotifTextures, a List&lt;string&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MotifTextures(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<string> ret = obj.MotifTextures;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MotifTextures on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Getter for eggsList, a List&lt;int&gt;. The Lua name starts in lower case, exactly as
	/// registered.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_eggsList(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<int> ret = obj.eggsList;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index eggsList on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for StageId. The assignment stage.StageId = v arrives with the stage in slot 1 and v
	/// in slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_StageId(IntPtr L)
	{
		object o = null;

		try
		{
			// As in the getters, slot 1 is fetched without a type check; a nil self passes the
			// cast and fails on the assignment.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			// tolua_checkint64 reads slot 2 as a 64-bit integer and raises a Lua error for a value
			// it cannot read. With a nil self and a bad value, this error comes first, before the
			// assignment's null failure.
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.StageId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// The message is the nil-index text only when slot 1 was nil; any other failure
			// reports its own exception message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StageId on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for CreateTime. Slot 2 is read with tolua_checkint64, as in set_StageId.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_CreateTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.CreateTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CreateTime on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for UpdateTime. Slot 2 is read with tolua_checkint64.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_UpdateTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.UpdateTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index UpdateTime on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for Name. Slot 2 is read with ToLua.CheckString before the assignment.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Name on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for Dec. Slot 2 is read with ToLua.CheckString.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Dec(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Dec = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Dec on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for Author.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Author(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			// CheckObject requires slot 2 to be a Msg.PbPlayer, so assigning a string or a table
			// fails here.
			Msg.PbPlayer arg0 = (Msg.PbPlayer)LuaInterface.ToLua.CheckObject(L, 2, typeof(Msg.PbPlayer));
			obj.Author = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Author on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for TextureUrl. Slot 2 is read with ToLua.CheckString.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TextureUrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.TextureUrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TextureUrl on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for MoneyType.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_MoneyType(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			// The number is truncated toward zero before the assignment, so 2.7 is stored as 2; a
			// non-number raises a Lua error.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.MoneyType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MoneyType on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for Cost. The value is truncated to int, so 9.99 is stored as 9.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Cost(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Cost = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Cost on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for VoiceUrl. Slot 2 is read with ToLua.CheckString.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_VoiceUrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.VoiceUrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index VoiceUrl on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for VoiceTime. The number is truncated to int before it is stored.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_VoiceTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.VoiceTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index VoiceTime on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for SingelModel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SingelModel(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			// Slot 2 must be a Lua boolean; the assignment does not take a number such as 1 as
			// true.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SingelModel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SingelModel on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for RuleType. The number is truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_RuleType(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RuleType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RuleType on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for IsTimeLimit. It takes a Lua boolean only.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsTimeLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsTimeLimit = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsTimeLimit on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for StageVictoryType. The number is truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_StageVictoryType(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.StageVictoryType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StageVictoryType on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for Step. The number is truncated to int, so -0.5 is stored as 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Step(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Step = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Step on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for StoryType. The number is truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_StoryType(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.StoryType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StoryType on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for Time. The number is truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Time(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Time = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Time on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for FishNum. The number is truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_FishNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.FishNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index FishNum on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for TimeLimitLength. The number is truncated to int, independent of IsTimeLimit.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TimeLimitLength(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.TimeLimitLength = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TimeLimitLength on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for LinkNum. The number is truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_LinkNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.LinkNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index LinkNum on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for PropNum. The number is truncated to int; only this property is written, and no
	/// other member is touched.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_PropNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.PropNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PropNum on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for CanCreateFish. It takes a Lua boolean only.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_CanCreateFish(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.CanCreateFish = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index CanCreateFish on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for DropModel. It takes a Lua boolean only.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_DropModel(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.DropModel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DropModel on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for IsTargetAdd. It takes a Lua boolean only.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsTargetAdd(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsTargetAdd = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsTargetAdd on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for RollTargetIsVictory. It takes a Lua boolean only.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_RollTargetIsVictory(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.RollTargetIsVictory = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RollTargetIsVictory on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for IsCanUseProp. It takes a Lua boolean only.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsCanUseProp(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsCanUseProp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsCanUseProp on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for IsUsePropInBag. It takes a Lua boolean only.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsUsePropInBag(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsUsePropInBag = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsUsePropInBag on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for IsAddInfectJudge. It takes a Lua boolean only.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsAddInfectJudge(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsAddInfectJudge = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsAddInfectJudge on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for IsOfficial. It takes a Lua boolean only.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsOfficial(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsOfficial = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsOfficial on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for IsDefaultMotif. It takes a Lua boolean and writes only this property.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsDefaultMotif(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsDefaultMotif = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsDefaultMotif on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for Blocks.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Blocks(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			// Slot 2 is checked against List<Core.Objects.Block>; the property then holds that
			// list object as its new value, replacing the previous reference.
			System.Collections.Generic.List<Core.Objects.Block> arg0 = (System.Collections.Generic.List<Core.Objects.Block>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Core.Objects.Block>));
			obj.Blocks = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Blocks on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for DropBlocks. Slot 2 is checked against List&lt;Core.Objects.DropBlock&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_DropBlocks(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<Core.Objects.DropBlock> arg0 = (System.Collections.Generic.List<Core.Objects.DropBlock>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Core.Objects.DropBlock>));
			obj.DropBlocks = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DropBlocks on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for Targets1. Slot 2 is checked against List&lt;Core.Objects.TG_TaskTarget&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Targets1(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<Core.Objects.TG_TaskTarget> arg0 = (System.Collections.Generic.List<Core.Objects.TG_TaskTarget>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Core.Objects.TG_TaskTarget>));
			obj.Targets1 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Targets1 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for Targets2. It uses the same list type check as Targets1 but writes a separate
	/// property.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Targets2(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<Core.Objects.TG_TaskTarget> arg0 = (System.Collections.Generic.List<Core.Objects.TG_TaskTarget>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Core.Objects.TG_TaskTarget>));
			obj.Targets2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Targets2 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for Items.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Items(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			// Slot 2 is checked against Dictionary<int, int>; the whole dictionary reference is
			// replaced, not merged.
			System.Collections.Generic.Dictionary<int, int> arg0 = (System.Collections.Generic.Dictionary<int, int>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, int>));
			obj.Items = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Items on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for PropChests. Slot 2 is checked against List&lt;Core.Objects.PropChest&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_PropChests(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<Core.Objects.PropChest> arg0 = (System.Collections.Generic.List<Core.Objects.PropChest>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Core.Objects.PropChest>));
			obj.PropChests = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PropChests on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for ARollTargets. Slot 2 is checked against List&lt;Core.Objects.TG_RollTarget&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ARollTargets(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<Core.Objects.TG_RollTarget> arg0 = (System.Collections.Generic.List<Core.Objects.TG_RollTarget>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Core.Objects.TG_RollTarget>));
			obj.ARollTargets = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ARollTargets on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for BRollTargets. It uses the same check as ARollTargets.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_BRollTargets(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<Core.Objects.TG_RollTarget> arg0 = (System.Collections.Generic.List<Core.Objects.TG_RollTarget>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Core.Objects.TG_RollTarget>));
			obj.BRollTargets = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BRollTargets on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for AutoRollTargets. It uses the same check as the A and B lists.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_AutoRollTargets(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<Core.Objects.TG_RollTarget> arg0 = (System.Collections.Generic.List<Core.Objects.TG_RollTarget>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Core.Objects.TG_RollTarget>));
			obj.AutoRollTargets = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AutoRollTargets on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for Caterpillars. Slot 2 is checked against List&lt;Core.Objects.TG_Caterpillar&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Caterpillars(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<Core.Objects.TG_Caterpillar> arg0 = (System.Collections.Generic.List<Core.Objects.TG_Caterpillar>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Core.Objects.TG_Caterpillar>));
			obj.Caterpillars = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Caterpillars on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for the SetColorNumElement property. Slot 2 is checked against List&lt;int&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SetColorNumElement(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			obj.SetColorNumElement = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SetColorNumElement on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for ItemMotifs. Slot 2 is checked against List&lt;Core.Objects.TG_ItemMotif&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ItemMotifs(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<Core.Objects.TG_ItemMotif> arg0 = (System.Collections.Generic.List<Core.Objects.TG_ItemMotif>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Core.Objects.TG_ItemMotif>));
			obj.ItemMotifs = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ItemMotifs on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for IsChangeedDropStage. It takes a Lua boolean only.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsChangeedDropStage(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsChangeedDropStage = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsChangeedDropStage on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for TempXC_Targets1. Slot 2 is checked against
	/// List&lt;Core.Objects.TG_TaskTarget&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TempXC_Targets1(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<Core.Objects.TG_TaskTarget> arg0 = (System.Collections.Generic.List<Core.Objects.TG_TaskTarget>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Core.Objects.TG_TaskTarget>));
			obj.TempXC_Targets1 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TempXC_Targets1 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for TempSJ_Targets1. It uses the same list type as TempXC_Targets1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TempSJ_Targets1(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<Core.Objects.TG_TaskTarget> arg0 = (System.Collections.Generic.List<Core.Objects.TG_TaskTarget>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Core.Objects.TG_TaskTarget>));
			obj.TempSJ_Targets1 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TempSJ_Targets1 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for TempXC_Targets2. It uses the same list type as the other target lists.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TempXC_Targets2(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<Core.Objects.TG_TaskTarget> arg0 = (System.Collections.Generic.List<Core.Objects.TG_TaskTarget>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Core.Objects.TG_TaskTarget>));
			obj.TempXC_Targets2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TempXC_Targets2 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for TempSJ_Targets2. It uses the same list type as the other target lists.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TempSJ_Targets2(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<Core.Objects.TG_TaskTarget> arg0 = (System.Collections.Generic.List<Core.Objects.TG_TaskTarget>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Core.Objects.TG_TaskTarget>));
			obj.TempSJ_Targets2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TempSJ_Targets2 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for DefaultItemMotifs. Slot 2 is checked against
	/// List&lt;Core.Objects.TG_ItemMotif&gt;; ItemMotifs is left unchanged.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_DefaultItemMotifs(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<Core.Objects.TG_ItemMotif> arg0 = (System.Collections.Generic.List<Core.Objects.TG_ItemMotif>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Core.Objects.TG_ItemMotif>));
			obj.DefaultItemMotifs = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DefaultItemMotifs on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for MotifTextures. Slot 2 is checked against List&lt;string&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_MotifTextures(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<string>));
			obj.MotifTextures = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MotifTextures on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for eggsList. Slot 2 is checked against List&lt;int&gt;, and the lower-case Lua name
	/// must be used exactly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_eggsList(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_Stage obj = (Core.Objects.TG_Stage)o;
			System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			obj.eggsList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// This catch ends the last setter; like every other catch, it reports a nil self with
			// the fixed nil-index text and any other failure with the exception's own message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index eggsList on a nil value" : e.Message);
		}
	}
}
