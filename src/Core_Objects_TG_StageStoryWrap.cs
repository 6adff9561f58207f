/// <summary>
/// Exposes Core.Objects.TG_StageStory to Lua scripts through the LuaInterface binding layer, so
/// scripts can create stories, call their methods and read or write their fields. Register builds
/// the Lua-side class on a given LuaState by pairing each Lua name with one of the static callbacks
/// below. Each callback gets the raw lua_State pointer, reads its arguments off the Lua stack (the
/// instance in slot 1 for members that need one), calls the matching C# member, pushes any result
/// and returns how many values it pushed. Every callback wraps its work in try/catch and hands any
/// .NET exception to toluaL_exception, which reports it as a Lua error. Fields are reached through
/// get_ and set_ pairs, and three of them have no setter.
/// </summary>
public class Core_Objects_TG_StageStoryWrap
{
	/// <summary>
	/// Fills in the Lua-side class for TG_StageStory on the given state. Each RegFunction pairs a
	/// Lua name with a static callback in this class, and each RegVar pairs a field name with its
	/// read and write callbacks. Until this has run on a LuaState, scripts on that state cannot
	/// reach any of these names.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the class table and gives System.Object as the base type, so members registered
		// for System.Object stay reachable from a story instance through inheritance.
		L.BeginClass(typeof(Core.Objects.TG_StageStory), typeof(System.Object));
		// Method entries come first. The Lua name matches the C# member name, so a script writes
		// obj:SetIsCanCreateBattle(true). The colon form places the instance in stack slot 1,
		// where the callback expects it.
		L.RegFunction("SetIsCanCreateBattle", SetIsCanCreateBattle);
		L.RegFunction("AddBasProp", AddBasProp);
		L.RegFunction("SetBasDefaultPropNum", SetBasDefaultPropNum);
		L.RegFunction("GetBasDefaultPropNum", GetBasDefaultPropNum);
		// CreateTGStageInfo wraps a static member that takes no arguments. A script must call it
		// on the class table with a dot; a colon call would push an extra value and fail the
		// argument count.
		L.RegFunction("CreateTGStageInfo", CreateTGStageInfo);
		// One Lua name serves three static Create overloads. Lua has no overload resolution of its
		// own, so the callback inspects the argument count and types at call time and picks the
		// overload itself.
		L.RegFunction("Create", Create);
		// Init is likewise a single Lua entry that picks between two overloads at run time, by the
		// message type found in the second stack slot.
		L.RegFunction("Init", Init);
		L.RegFunction("SaveTheStagesToDoStageInThisStory", SaveTheStagesToDoStageInThisStory);
		L.RegFunction("SaveTheStagesToTheStageInThisStory", SaveTheStagesToTheStageInThisStory);
		L.RegFunction("GetStageInfoData", GetStageInfoData);
		L.RegFunction("GetTrueStageInfoData", GetTrueStageInfoData);
		L.RegFunction("AddTheStageInThisStoryData", AddTheStageInThisStoryData);
		L.RegFunction("DelectTheStageInThisStoryData", DelectTheStageInThisStoryData);
		L.RegFunction("HaveStagesNum", HaveStagesNum);
		L.RegFunction("GetStageListByType", GetStageListByType);
		L.RegFunction("IndexLevelTreeNum", IndexLevelTreeNum);
		L.RegFunction("AddMyHaveStage", AddMyHaveStage);
		L.RegFunction("IsCanAddTree", IsCanAddTree);
		L.RegFunction("AddIndexList", AddIndexList);
		L.RegFunction("GetIndex", GetIndex);
		L.RegFunction("IndexToGetID", IndexToGetID);
		L.RegFunction("idToGetTG_Stage", idToGetTG_Stage);
		L.RegFunction("InitLifeModel", InitLifeModel);
		L.RegFunction("InitFreeModel", InitFreeModel);
		L.RegFunction("ToPb", ToPb);
		L.RegFunction("ToPbStory", ToPbStory);
		L.RegFunction("ToPbStoryRecord", ToPbStoryRecord);
		L.RegFunction("SetDefaultPropNum", SetDefaultPropNum);
		L.RegFunction("GetDefaultPropNum", GetDefaultPropNum);
		L.RegFunction("AddProp", AddProp);
		L.RegFunction("AddPropPrice", AddPropPrice);
		L.RegFunction("GetPropMaxNum", GetPropMaxNum);
		L.RegFunction("GetPropPrice", GetPropPrice);
		L.RegFunction("GetPropNumById", GetPropNumById);
		L.RegFunction("GetPropsCount", GetPropsCount);
		L.RegFunction("GetPropIdByIndex", GetPropIdByIndex);
		L.RegFunction("GetPropNumByIndex", GetPropNumByIndex);
		L.RegFunction("ClearProp", ClearProp);
		L.RegFunction("ClearPropPrice", ClearPropPrice);
		L.RegFunction("SetDefaultPropState", SetDefaultPropState);
		L.RegFunction("GetDefaultPropState", GetDefaultPropState);
		L.RegFunction("SetInitProp", SetInitProp);
		L.RegFunction("SetIsPropcharge", SetIsPropcharge);
		L.RegFunction("GetIsPropcharge", GetIsPropcharge);
		L.RegFunction("AddStagesScoresList", AddStagesScoresList);
		L.RegFunction("CreateTGDiscussInfo", CreateTGDiscussInfo);
		L.RegFunction("CreateTGReplyInfo", CreateTGReplyInfo);
		L.RegFunction("CreateTGComplaintData", CreateTGComplaintData);
		L.RegFunction("CreateDiscussIdsZanData", CreateDiscussIdsZanData);
		L.RegFunction("CreateStoryPlot", CreateStoryPlot);
		L.RegFunction("CreateDescData", CreateDescData);
		L.RegFunction("InitPlot", InitPlot);
		L.RegFunction("InitDescData", InitDescData);
		L.RegFunction("GetPlotDatas", GetPlotDatas);
		L.RegFunction("GetPlotDatasPlot", GetPlotDatasPlot);
		L.RegFunction("GetCurrentPlotDatasByBool", GetCurrentPlotDatasByBool);
		L.RegFunction("GetAllPlotDatasByIndex", GetAllPlotDatasByIndex);
		L.RegFunction("GetAllPlotTexCount", GetAllPlotTexCount);
		L.RegFunction("ChangePlotTexUuid", ChangePlotTexUuid);
		L.RegFunction("GetPlotVoiceUuid", GetPlotVoiceUuid);
		L.RegFunction("ChangePlotVoiceUuid", ChangePlotVoiceUuid);
		L.RegFunction("GetAllPlotVoiceCount", GetAllPlotVoiceCount);
		L.RegFunction("DeletStage", DeletStage);
		L.RegFunction("DeletPlotStory", DeletPlotStory);
		L.RegFunction("DeletDescVoice", DeletDescVoice);
		L.RegFunction("ClearStoryPlotData", ClearStoryPlotData);
		L.RegFunction("GetPlotFileData", GetPlotFileData);
		L.RegFunction("NewStoryPlot", NewStoryPlot);
		L.RegFunction("ClearStoryPlotDescList", ClearStoryPlotDescList);
		L.RegFunction("NewDescData", NewDescData);
		L.RegFunction("AddChargeProp", AddChargeProp);
		L.RegFunction("ClearChargeProp", ClearChargeProp);
		L.RegFunction("GetChargePropNum", GetChargePropNum);
		L.RegFunction("GetUseableChargePropIds", GetUseableChargePropIds);
		L.RegFunction("GetBuyablePropNum", GetBuyablePropNum);
		L.RegFunction("GetChargePropBoughtNum", GetChargePropBoughtNum);
		// The constructor is reached from Lua as New, not under the type name, and the callback
		// behind it accepts only an empty argument list.
		L.RegFunction("New", _CreateCore_Objects_TG_StageStory);
		// Lets tostring() and print() in Lua describe a story instance through the library's
		// shared ToString bridge.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Field entries follow. Reading obj.TheStageInThisStory in Lua runs the first callback,
		// and assigning to it runs the second.
		L.RegVar("TheStageInThisStory", get_TheStageInThisStory, set_TheStageInThisStory);
		L.RegVar("DoStageInThisStory", get_DoStageInThisStory, set_DoStageInThisStory);
		L.RegVar("NowHaveStages", get_NowHaveStages, set_NowHaveStages);
		L.RegVar("IndexlevelTree", get_IndexlevelTree, set_IndexlevelTree);
		L.RegVar("StagesScores", get_StagesScores, set_StagesScores);
		L.RegVar("PlotDatas", get_PlotDatas, set_PlotDatas);
		L.RegVar("PlotRecordList", get_PlotRecordList, set_PlotRecordList);
		L.RegVar("StoryID", get_StoryID, set_StoryID);
		L.RegVar("StoryFileName", get_StoryFileName, set_StoryFileName);
		L.RegVar("TextureFile", get_TextureFile, set_TextureFile);
		L.RegVar("StoryName", get_StoryName, set_StoryName);
		L.RegVar("IsOffical", get_IsOffical, set_IsOffical);
		L.RegVar("AuthorName", get_AuthorName, set_AuthorName);
		L.RegVar("StoryType", get_StoryType, set_StoryType);
		L.RegVar("MoneyType", get_MoneyType, set_MoneyType);
		L.RegVar("Cost", get_Cost, set_Cost);
		L.RegVar("isSubmitStoryShop", get_isSubmitStoryShop, set_isSubmitStoryShop);
		L.RegVar("isSubmitPKShop", get_isSubmitPKShop, set_isSubmitPKShop);
		L.RegVar("StoryIntro", get_StoryIntro, set_StoryIntro);
		L.RegVar("Praise", get_Praise, set_Praise);
		L.RegVar("Negative", get_Negative, set_Negative);
		L.RegVar("Downloads", get_Downloads, set_Downloads);
		L.RegVar("SubmitTick", get_SubmitTick, set_SubmitTick);
		L.RegVar("AuditStatus", get_AuditStatus, set_AuditStatus);
		L.RegVar("IsSubmit", get_IsSubmit, set_IsSubmit);
		L.RegVar("IsSubmitPK", get_IsSubmitPK, set_IsSubmitPK);
		L.RegVar("ServerId", get_ServerId, set_ServerId);
		L.RegVar("PlayerId", get_PlayerId, set_PlayerId);
		L.RegVar("StoryTarget", get_StoryTarget, set_StoryTarget);
		L.RegVar("TargetNum", get_TargetNum, set_TargetNum);
		L.RegVar("TempTargetNum", get_TempTargetNum, set_TempTargetNum);
		L.RegVar("nowTargetNum", get_nowTargetNum, set_nowTargetNum);
		L.RegVar("SetIsOk", get_SetIsOk, set_SetIsOk);
		L.RegVar("TheLevel", get_TheLevel, set_TheLevel);
		L.RegVar("AllScore", get_AllScore, set_AllScore);
		L.RegVar("StoryCostStep", get_StoryCostStep, set_StoryCostStep);
		L.RegVar("StoryCostTarget", get_StoryCostTarget, set_StoryCostTarget);
		L.RegVar("IsPraised", get_IsPraised, set_IsPraised);
		L.RegVar("IsNegatived", get_IsNegatived, set_IsNegatived);
		L.RegVar("RecordLength", get_RecordLength, set_RecordLength);
		L.RegVar("RecordURL", get_RecordURL, set_RecordURL);
		L.RegVar("IsCanPass", get_IsCanPass, set_IsCanPass);
		L.RegVar("isCanCreateBattle", get_isCanCreateBattle, set_isCanCreateBattle);
		L.RegVar("IsWin", get_IsWin, set_IsWin);
		L.RegVar("isSetStoryIcon", get_isSetStoryIcon, set_isSetStoryIcon);
		// DefaultProps, BasDefaultProps and PropDataList are exposed as whole collections, so a
		// script can read them or replace them with another collection of the exact same generic
		// type.
		L.RegVar("DefaultProps", get_DefaultProps, set_DefaultProps);
		L.RegVar("BasDefaultProps", get_BasDefaultProps, set_BasDefaultProps);
		L.RegVar("PropDataList", get_PropDataList, set_PropDataList);
		// A null setter leaves WinSurvivalMode, FailSurvivalMode and FailSurvivalModeTime
		// read-only from Lua: there is no callback for an assignment to run.
		L.RegVar("WinSurvivalMode", get_WinSurvivalMode, null);
		L.RegVar("FailSurvivalMode", get_FailSurvivalMode, null);
		L.RegVar("FailSurvivalModeTime", get_FailSurvivalModeTime, null);
		// Closes the class table. Every registration above has to sit between BeginClass and this
		// call to land on TG_StageStory.
		L.EndClass();
	}
	/// <summary>
	/// Bridge behind New. It accepts only a call with no arguments, pushes the new instance onto
	/// the stack as userdata and returns 1, the number of Lua results.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateCore_Objects_TG_StageStory(System.IntPtr L)
	{
		// The try/catch keeps a .NET exception from unwinding through the native Lua call frame.
		// toluaL_exception turns the exception into an ordinary Lua error instead.
		try
		{
			// lua_gettop returns how many values are on the stack, which here equals the number of
			// arguments the script passed to New.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			if (count == 0)
			{
				Core.Objects.TG_StageStory obj = new Core.Objects.TG_StageStory();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument at all, even a single nil, lands here and raises a Lua error naming
				// the constructor; the argument is never silently ignored.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Core.Objects.TG_StageStory.New");
			}
		}
		catch(System.Exception e)
		{
			// Exceptions thrown by the constructor itself also come out here as Lua errors, with
			// the exception's own message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:SetIsCanCreateBattle(flag). It needs exactly two stack slots, the instance and
	/// a boolean, forwards the flag and returns 0 because the C# method yields nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetIsCanCreateBattle(System.IntPtr L)
	{
		try
		{
			// The count includes the instance. Calling obj:SetIsCanCreateBattle() with no flag, or
			// using a dot call without obj, throws here, and the catch turns that into a Lua
			// error.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// CheckObject rejects a slot-1 value of any other type before the cast runs, so the
			// cast only ever sees a TG_StageStory or the library's own error.
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			// luaL_checkboolean takes only a real Lua boolean. A number such as 1, or a string, is
			// rejected rather than read as true.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetIsCanCreateBattle(arg0);
			// Returning 0 tells Lua that this call produces no results, so local r =
			// obj:SetIsCanCreateBattle(true) leaves r as nil.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:AddBasProp(). It takes only the instance, so the count of 1 rejects any extra
	/// argument, and it returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddBasProp(System.IntPtr L)
	{
		try
		{
			// A count of 1 means slot 1 must be the instance. A dot call with no arguments
			// therefore fails here, before any member is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			obj.AddBasProp();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:SetBasDefaultPropNum(). It passes no value: the C# method is called on the
	/// instance alone, and nothing is returned to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetBasDefaultPropNum(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			obj.SetBasDefaultPropNum();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:GetBasDefaultPropNum(). It returns the C# int as one Lua number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetBasDefaultPropNum(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int o = obj.GetBasDefaultPropNum();
			// lua_pushinteger places the int on the stack, and the following return 1 tells Lua
			// that one result is there.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Bridge for a static factory. It requires zero stack values, calls
	/// TG_StageStory.CreateTGStageInfo and pushes the resulting TGStageInfo as userdata.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateTGStageInfo(System.IntPtr L)
	{
		try
		{
			// A colon call such as cls:CreateTGStageInfo() pushes the class table as an argument.
			// The count is then 1, and this check rejects it.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			Core.Objects.TGStageInfo o = Core.Objects.TG_StageStory.CreateTGStageInfo();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Dispatches Create among three static overloads. No arguments selects the parameterless
	/// overload; a single PbTGStory or PbStoryData selects the matching one. Any other count or
	/// type raises a Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Create(System.IntPtr L)
	{
		try
		{
			// The overload is chosen by argument count first and then by type, and the type is
			// tested before anything is converted.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			if (count == 0)
			{
				Core.Objects.TG_StageStory o = Core.Objects.TG_StageStory.Create();
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(Msg.PbTGStory)))
			{
				// Reached only when the single argument passed the PbTGStory type test, so the
				// plain ToObject conversion needs no second check before the cast.
				Msg.PbTGStory arg0 = (Msg.PbTGStory)LuaInterface.ToLua.ToObject(L, 1);
				Core.Objects.TG_StageStory o = Core.Objects.TG_StageStory.Create(arg0);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(Msg.PbStoryData)))
			{
				// A PbStoryData argument fails the PbTGStory test above and matches here. For
				// example, Create(storyData) takes this branch and returns a story built by the
				// PbStoryData overload.
				Msg.PbStoryData arg0 = (Msg.PbStoryData)LuaInterface.ToLua.ToObject(L, 1);
				Core.Objects.TG_StageStory o = Core.Objects.TG_StageStory.Create(arg0);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Reached, for example, by Create(1, 2) or by Create("x"): two arguments, or one
				// value of neither message type.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Core.Objects.TG_StageStory.Create");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Dispatches obj:Init(msg) to one of two instance overloads by the message type in slot 2. The
	/// method returns nothing to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// Init counts its stack values directly instead of calling CheckArgsCount, because the
			// count is tested together with the types in each branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			// CheckTypes starting at index 1 checks slot 1 against TG_StageStory and slot 2
			// against PbTGStory. The receiver is therefore validated here as well, and a dot call
			// without obj fails both branches.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(Core.Objects.TG_StageStory), typeof(Msg.PbTGStory)))
			{
				// Both slots were type-checked just above, so ToObject plus a cast is enough here
				// and no further check is made.
				Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.ToObject(L, 1);
				Msg.PbTGStory arg0 = (Msg.PbTGStory)LuaInterface.ToLua.ToObject(L, 2);
				obj.Init(arg0);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(Core.Objects.TG_StageStory), typeof(Msg.PbStoryData)))
			{
				// Chosen when slot 2 holds a PbStoryData instead. The order of the two branches
				// only matters if one value could pass both type tests.
				Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.ToObject(L, 1);
				Msg.PbStoryData arg0 = (Msg.PbStoryData)LuaInterface.ToLua.ToObject(L, 2);
				obj.Init(arg0);
				return 0;
			}
			else
			{
				// Any other shape, such as a missing message or a third argument, ends here with a
				// Lua error that names Init.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Core.Objects.TG_StageStory.Init");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:SaveTheStagesToDoStageInThisStory(). It takes only the instance and calls the
	/// C# method for its effect on the object; nothing is pushed back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SaveTheStagesToDoStageInThisStory(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			obj.SaveTheStagesToDoStageInThisStory();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:SaveTheStagesToTheStageInThisStory(). It is the instance-only counterpart of
	/// the callback above and likewise returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SaveTheStagesToTheStageInThisStory(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			obj.SaveTheStagesToTheStageInThisStory();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:GetStageInfoData(key). It takes one string key and pushes the TG_Stage the C#
	/// method returns.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetStageInfoData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			// CheckString requires a value Lua can treat as a string; a table or a boolean in slot
			// 2 raises a Lua error.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			Core.Objects.TG_Stage o = obj.GetStageInfoData(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:GetTrueStageInfoData(n). It reads a number, converts it to int and pushes the
	/// TG_Stage found for it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetTrueStageInfoData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			// luaL_checknumber yields a double, and the cast to int truncates toward zero: 2.9
			// becomes 2 and -1.5 becomes -1. Values outside the int range give an unspecified
			// result in C#'s default unchecked context.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Core.Objects.TG_Stage o = obj.GetTrueStageInfoData(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:AddTheStageInThisStoryData(stage). The second slot must hold a TG_Stage
	/// userdata, and nothing is returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddTheStageInThisStoryData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			// CheckObject with the TG_Stage type rejects a Lua table or a userdata of another
			// class in slot 2.
			Core.Objects.TG_Stage arg0 = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Stage));
			obj.AddTheStageInThisStoryData(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:DelectTheStageInThisStoryData(key). It passes a string key through to the C#
	/// method and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DelectTheStageInThisStoryData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.DelectTheStageInThisStoryData(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:HaveStagesNum(). It pushes the int result as a Lua number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HaveStagesNum(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int o = obj.HaveStagesNum();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:GetStageListByType(n). It truncates the number to an int and pushes the
	/// returned List of TGStageInfo as userdata, not as a Lua table.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetStageListByType(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The list object itself goes to PushObject, so Lua code works with the .NET list
			// through the library's bindings rather than with a native Lua array.
			System.Collections.Generic.List<Core.Objects.TGStageInfo> o = obj.GetStageListByType(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:IndexLevelTreeNum(). It takes only the instance and returns one Lua number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IndexLevelTreeNum(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int o = obj.IndexLevelTreeNum();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:AddMyHaveStage(info). The second slot must be a TGStageInfo userdata; the
	/// result is void, so nothing is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddMyHaveStage(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			// TGStageInfo objects can come from the static CreateTGStageInfo bridge above, which
			// hands back exactly this type.
			Core.Objects.TGStageInfo arg0 = (Core.Objects.TGStageInfo)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TGStageInfo));
			obj.AddMyHaveStage(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:IsCanAddTree(n). It truncates n to int and pushes a Lua boolean, so the result
	/// works directly as an if condition.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsCanAddTree(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsCanAddTree(arg0);
			// lua_pushboolean maps the C# bool to Lua true or false, never to a number.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:AddIndexList(n, s). There are three stack slots in this order: the instance, a
	/// number truncated to int, then a string. Swapping the two arguments fails the checks.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddIndexList(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			// Read before slot 3, so an error in the number argument is reported first.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			obj.AddIndexList(arg0, arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:GetIndex(s). It takes a string and pushes the int the C# method returns.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetIndex(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			int o = obj.GetIndex(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:IndexToGetID(n). It takes an int index and pushes a 64-bit id.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IndexToGetID(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int64 o = obj.IndexToGetID(arg0);
			// tolua_pushint64 pushes the library's 64-bit integer value, which keeps ids above
			// 2^53 exact instead of rounding them the way a double would.
			LuaInterface.LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:idToGetTG_Stage(n). It pushes the TGStageInfo the C# method returns for the
	/// given int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int idToGetTG_Stage(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			// The argument is converted to a 32-bit int, so only ids within the int range pass
			// through unchanged.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Core.Objects.TGStageInfo o = obj.idToGetTG_Stage(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:InitLifeModel(). It takes only the instance and calls the C# method for its
	/// effect; no result is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitLifeModel(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			obj.InitLifeModel();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:InitFreeModel(). It has the same shape as InitLifeModel: one slot in, nothing
	/// out.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitFreeModel(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			obj.InitFreeModel();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:ToPb(). It pushes the PbStoryData message the C# method builds, as userdata.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ToPb(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			Msg.PbStoryData o = obj.ToPb();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:ToPbStory(other). Both slots must hold TG_StageStory userdata, and the method
	/// runs on slot 1 with slot 2 as its argument. Passing obj twice is allowed by the checks.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ToPbStory(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			// Checked against the same class as the receiver, so a PbTGStory or any other type in
			// slot 2 is rejected.
			Core.Objects.TG_StageStory arg0 = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_StageStory));
			Msg.PbTGStory o = obj.ToPbStory(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:ToPbStoryRecord(). It pushes the returned PbStoryRecord message.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ToPbStoryRecord(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			Msg.PbStoryRecord o = obj.ToPbStoryRecord();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:SetDefaultPropNum(n). It truncates n to int and forwards it; nothing comes
	/// back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetDefaultPropNum(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetDefaultPropNum(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:GetDefaultPropNum(). It pushes the int result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetDefaultPropNum(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int o = obj.GetDefaultPropNum();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:AddProp(a, b). There are three slots: the instance and two numbers, each
	/// truncated to int independently, so AddProp(1.9, 2.2) passes 1 and 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddProp(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.AddProp(arg0, arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:AddPropPrice(a, b, c). There are four slots, and the three numbers are each
	/// truncated to int and passed in order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddPropPrice(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.AddPropPrice(arg0, arg1, arg2);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:GetPropMaxNum(n). It takes an int argument and returns an int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPropMaxNum(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetPropMaxNum(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:GetPropPrice(n). The C# method returns a string, which is pushed as a Lua
	/// string instead of a number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPropPrice(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.String o = obj.GetPropPrice(arg0);
			// lua_pushstring converts the .NET string into a Lua string value on the stack.
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:GetPropNumById(id). It takes an int id and returns an int count.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPropNumById(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetPropNumById(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:GetPropsCount(). It takes only the instance and returns an int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPropsCount(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int o = obj.GetPropsCount();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:GetPropIdByIndex(i). The index is truncated to int before the call, and an int
	/// is returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPropIdByIndex(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetPropIdByIndex(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:GetPropNumByIndex(i). It has the same argument handling as GetPropIdByIndex but
	/// forwards to the count lookup.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPropNumByIndex(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetPropNumByIndex(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:ClearProp(). It takes only the instance and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearProp(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			obj.ClearProp();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:ClearPropPrice(). It takes only the instance and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearPropPrice(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			obj.ClearPropPrice();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:SetDefaultPropState(flag). The flag must be a Lua boolean, and nothing is
	/// returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetDefaultPropState(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetDefaultPropState(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:GetDefaultPropState(). It pushes a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetDefaultPropState(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			bool o = obj.GetDefaultPropState();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:SetInitProp(). It takes only the instance; no arguments are forwarded and no
	/// result is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetInitProp(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			obj.SetInitProp();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:SetIsPropcharge(flag). The flag must be a Lua boolean and is passed straight
	/// through.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetIsPropcharge(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetIsPropcharge(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:GetIsPropcharge(). It pushes the bool result as Lua true or false.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetIsPropcharge(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			bool o = obj.GetIsPropcharge();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:AddStagesScoresList(n). It truncates the number to int and forwards it; nothing
	/// is returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddStagesScoresList(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.AddStagesScoresList(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Bridge for a static factory with no arguments. It pushes the TGDiscussInfo that
	/// TG_StageStory.CreateTGDiscussInfo returns, and a dot call is required.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateTGDiscussInfo(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			Core.Objects.TGDiscussInfo o = Core.Objects.TG_StageStory.CreateTGDiscussInfo();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Static factory bridge for TGReplyInfo. The stack must be empty, as with the other static
	/// Create* entries.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateTGReplyInfo(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			Core.Objects.TGReplyInfo o = Core.Objects.TG_StageStory.CreateTGReplyInfo();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Static factory bridge for TGComplaintData. It takes zero stack values and pushes one object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateTGComplaintData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			Core.Objects.TGComplaintData o = Core.Objects.TG_StageStory.CreateTGComplaintData();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Static factory bridge for DiscussIdsZanData. It follows the same zero-argument rule as the
	/// three factories above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateDiscussIdsZanData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			Core.Objects.DiscussIdsZanData o = Core.Objects.TG_StageStory.CreateDiscussIdsZanData();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Unlike the static factories above, CreateStoryPlot is an instance method: the Lua form is
	/// obj:CreateStoryPlot(), with one slot, and it pushes the returned StoryPlot.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateStoryPlot(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			Core.Objects.StoryPlot o = obj.CreateStoryPlot();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:CreateDescData(). It is instance-based and pushes the returned DescData.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateDescData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			Core.Objects.DescData o = obj.CreateDescData();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:InitPlot(plot). It takes a StoryPlot in slot 2 and pushes the StoryPlot the C#
	/// method returns.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitPlot(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			Core.Objects.StoryPlot arg0 = (Core.Objects.StoryPlot)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.StoryPlot));
			Core.Objects.StoryPlot o = obj.InitPlot(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:InitDescData(). It takes only the instance and pushes the returned DescData.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitDescData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			Core.Objects.DescData o = obj.InitDescData();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:GetPlotDatas(n). It truncates n to int and pushes the returned List of
	/// StoryPlot as userdata.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPlotDatas(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Collections.Generic.List<Core.Objects.StoryPlot> o = obj.GetPlotDatas(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:GetPlotDatasPlot(n). It takes an int argument and pushes a single StoryPlot.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPlotDatasPlot(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Core.Objects.StoryPlot o = obj.GetPlotDatasPlot(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:GetCurrentPlotDatasByBool(n, flag). There are three slots: the instance, a
	/// number truncated to int and a boolean. It pushes a List of StoryPlot.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetCurrentPlotDatasByBool(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			System.Collections.Generic.List<Core.Objects.StoryPlot> o = obj.GetCurrentPlotDatasByBool(arg0, arg1);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:GetAllPlotDatasByIndex(i). It takes an int argument and pushes a List of
	/// StoryPlot.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAllPlotDatasByIndex(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Collections.Generic.List<Core.Objects.StoryPlot> o = obj.GetAllPlotDatasByIndex(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:GetAllPlotTexCount(n). It takes an int argument and returns an int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAllPlotTexCount(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetAllPlotTexCount(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:ChangePlotTexUuid(a, b, c, s). There are five slots: three numbers each
	/// truncated to int, then a string, passed in this order. Nothing is returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ChangePlotTexUuid(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			string arg3 = LuaInterface.ToLua.CheckString(L, 5);
			obj.ChangePlotTexUuid(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:GetPlotVoiceUuid(a, b, c). It takes three int arguments and pushes the returned
	/// string.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPlotVoiceUuid(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			string o = obj.GetPlotVoiceUuid(arg0, arg1, arg2);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:ChangePlotVoiceUuid(a, b, c, s). Its argument layout mirrors ChangePlotTexUuid:
	/// three ints, then a string. It returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ChangePlotVoiceUuid(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			string arg3 = LuaInterface.ToLua.CheckString(L, 5);
			obj.ChangePlotVoiceUuid(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:GetAllPlotVoiceCount(n). It takes an int argument and returns an int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAllPlotVoiceCount(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetAllPlotVoiceCount(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:DeletStage(n). It truncates n to int and forwards it; nothing is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DeletStage(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.DeletStage(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:DeletPlotStory(n). It takes one int argument and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DeletPlotStory(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.DeletPlotStory(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:DeletDescVoice(a, b). It takes two int arguments, read in slot order, and
	/// returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DeletDescVoice(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.DeletDescVoice(arg0, arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:ClearStoryPlotData(). It takes only the instance and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearStoryPlotData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			obj.ClearStoryPlotData();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:GetPlotFileData(a, b). It takes two int arguments and pushes the returned List
	/// of string as userdata.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPlotFileData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			System.Collections.Generic.List<string> o = obj.GetPlotFileData(arg0, arg1);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:NewStoryPlot(b1, n1, s, b2, n2). There are six slots, with types in the order
	/// boolean, number, string, boolean, number, and each is checked against that type. A script
	/// that swaps two of them gets a Lua error instead of a silent conversion.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int NewStoryPlot(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 6);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			string arg2 = LuaInterface.ToLua.CheckString(L, 4);
			bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
			int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
			obj.NewStoryPlot(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:ClearStoryPlotDescList(). It takes only the instance and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearStoryPlotDescList(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			obj.ClearStoryPlotDescList();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:NewDescData(...). There are eight slots: the instance, then string, string,
	/// number, string, boolean, number, number. The numbers are truncated to int, and nothing is
	/// returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int NewDescData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 8);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			string arg3 = LuaInterface.ToLua.CheckString(L, 5);
			bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
			int arg5 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
			int arg6 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
			obj.NewDescData(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:AddChargeProp(a, b, c, d). There are five slots; all four arguments are
	/// numbers, each truncated to int and passed in order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddChargeProp(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			obj.AddChargeProp(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:ClearChargeProp(). It takes only the instance and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearChargeProp(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			obj.ClearChargeProp();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:GetChargePropNum(n). It takes an int argument and returns an int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetChargePropNum(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetChargePropNum(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:GetUseableChargePropIds(). It pushes the returned List of int as userdata
	/// rather than as a Lua array.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetUseableChargePropIds(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			System.Collections.Generic.List<int> o = obj.GetUseableChargePropIds();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:GetBuyablePropNum(n). It takes an int argument and returns an int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetBuyablePropNum(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetBuyablePropNum(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Lua form obj:GetChargePropBoughtNum(n). It takes an int argument and returns an int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetChargePropBoughtNum(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 1, typeof(Core.Objects.TG_StageStory));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetChargePropBoughtNum(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Read callback for obj.TheStageInThisStory. It pushes the List of TG_Stage currently held by
	/// the field, as userdata. Like every get_ callback here, it relies on the catch block to
	/// report a nil receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TheStageInThisStory(System.IntPtr L)
	{
		// Declared outside the try so the catch can tell whether slot 1 held nothing at all or an
		// error arose later.
		object o = null;
		try
		{
			// ToObject performs no type check: a nil in slot 1 yields null, and another userdata
			// yields that object unchanged.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A wrong type fails this cast with an InvalidCastException. A null passes the cast
			// and only fails on the field access below.
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			System.Collections.Generic.List<Core.Objects.TG_Stage> ret = obj.TheStageInThisStory;
			// One value is pushed, and the return 1 that follows reports it to Lua.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// When o is null, the NullReferenceException's text is replaced by "attempt to index
			// TheStageInThisStory on a nil value". Any other failure keeps its own message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TheStageInThisStory on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for DoStageInThisStory. It pushes the List of TG_Stage as userdata, with the
	/// same nil handling as TheStageInThisStory.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DoStageInThisStory(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			System.Collections.Generic.List<Core.Objects.TG_Stage> ret = obj.DoStageInThisStory;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DoStageInThisStory on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for NowHaveStages. It pushes the List of TGStageInfo held by the field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_NowHaveStages(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			System.Collections.Generic.List<Core.Objects.TGStageInfo> ret = obj.NowHaveStages;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index NowHaveStages on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for IndexlevelTree. It pushes a Dictionary from int to Int64 as userdata, so
	/// its 64-bit values are not converted to Lua numbers here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IndexlevelTree(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			System.Collections.Generic.Dictionary<System.Int32, System.Int64> ret = obj.IndexlevelTree;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IndexlevelTree on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for StagesScores. It pushes a Dictionary keyed by Int64 with int values, as
	/// userdata.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_StagesScores(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			System.Collections.Generic.Dictionary<System.Int64, System.Int32> ret = obj.StagesScores;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StagesScores on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for PlotDatas. It pushes the Dictionary from int to StoryPlotDatas.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PlotDatas(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			System.Collections.Generic.Dictionary<System.Int32, Core.Objects.StoryPlotDatas> ret = obj.PlotDatas;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PlotDatas on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for PlotRecordList. It pushes the List of string as userdata.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PlotRecordList(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			System.Collections.Generic.List<System.String> ret = obj.PlotRecordList;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PlotRecordList on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for StoryID. The id is held as a string and pushed as a Lua string, not a
	/// number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_StoryID(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			string ret = obj.StoryID;
			// lua_pushstring copies the .NET string into a Lua string on the stack.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StoryID on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for StoryFileName. It pushes the string field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_StoryFileName(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			string ret = obj.StoryFileName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StoryFileName on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for TextureFile. It pushes the string field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TextureFile(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			string ret = obj.TextureFile;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TextureFile on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for StoryName. It pushes the string field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_StoryName(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			string ret = obj.StoryName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StoryName on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for IsOffical. It pushes the bool as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsOffical(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			bool ret = obj.IsOffical;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsOffical on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for AuthorName. It pushes the string field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_AuthorName(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			string ret = obj.AuthorName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AuthorName on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for StoryType. It pushes the int as a Lua number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_StoryType(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int ret = obj.StoryType;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StoryType on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for MoneyType. It pushes the int as a Lua number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MoneyType(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int ret = obj.MoneyType;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MoneyType on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for Cost. It pushes the int as a Lua number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Cost(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int ret = obj.Cost;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Cost on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for isSubmitStoryShop. It pushes a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isSubmitStoryShop(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			bool ret = obj.isSubmitStoryShop;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isSubmitStoryShop on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for isSubmitPKShop. It pushes a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isSubmitPKShop(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			bool ret = obj.isSubmitPKShop;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isSubmitPKShop on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for StoryIntro. It pushes the string field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_StoryIntro(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			string ret = obj.StoryIntro;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StoryIntro on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for Praise. It pushes the int field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Praise(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int ret = obj.Praise;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Praise on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for Negative. It pushes the int field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Negative(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int ret = obj.Negative;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Negative on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for Downloads. It pushes the int field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Downloads(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int ret = obj.Downloads;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Downloads on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for SubmitTick. The field is an Int64, so it is pushed with the library's
	/// 64-bit push rather than as a plain Lua number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SubmitTick(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			System.Int64 ret = obj.SubmitTick;
			// tolua_pushint64 keeps all 64 bits, so a tick count above 2^53 reaches Lua without
			// being rounded.
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SubmitTick on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for AuditStatus. It pushes the int field as a Lua number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_AuditStatus(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int ret = obj.AuditStatus;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AuditStatus on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for IsSubmit. It pushes a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsSubmit(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			bool ret = obj.IsSubmit;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsSubmit on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for IsSubmitPK. It pushes a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsSubmitPK(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			bool ret = obj.IsSubmitPK;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsSubmitPK on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for ServerId. It pushes the int field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ServerId(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int ret = obj.ServerId;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ServerId on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for PlayerId. The field is an Int64 and is pushed with tolua_pushint64 so that
	/// large ids stay exact.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PlayerId(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			System.Int64 ret = obj.PlayerId;
			LuaInterface.LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PlayerId on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for StoryTarget. It pushes the int field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_StoryTarget(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int ret = obj.StoryTarget;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StoryTarget on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for TargetNum. It pushes the int field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TargetNum(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int ret = obj.TargetNum;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TargetNum on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for TempTargetNum. It pushes the int field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TempTargetNum(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int ret = obj.TempTargetNum;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TempTargetNum on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for nowTargetNum. It pushes the int field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_nowTargetNum(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int ret = obj.nowTargetNum;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index nowTargetNum on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for SetIsOk. Despite its name, the field is an int and is pushed as a Lua
	/// number. In Lua even 0 is truthy, so scripts must compare it to a number rather than test it
	/// as a condition.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SetIsOk(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int ret = obj.SetIsOk;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SetIsOk on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for TheLevel. It pushes the int field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TheLevel(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int ret = obj.TheLevel;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TheLevel on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for AllScore. It pushes the int field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_AllScore(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int ret = obj.AllScore;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AllScore on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for StoryCostStep. It pushes the int field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_StoryCostStep(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int ret = obj.StoryCostStep;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StoryCostStep on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for StoryCostTarget. It pushes the int field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_StoryCostTarget(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int ret = obj.StoryCostTarget;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StoryCostTarget on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for IsPraised. It pushes a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsPraised(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			bool ret = obj.IsPraised;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsPraised on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for IsNegatived. It pushes a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsNegatived(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			bool ret = obj.IsNegatived;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsNegatived on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for RecordLength. It pushes the int field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RecordLength(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int ret = obj.RecordLength;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RecordLength on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for RecordURL. It pushes the string field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RecordURL(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			string ret = obj.RecordURL;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RecordURL on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for IsCanPass. It is an int, not a bool, so Lua receives a number. A check
	/// like if obj.IsCanPass then passes even for 0, because every Lua number is truthy.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsCanPass(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int ret = obj.IsCanPass;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsCanPass on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for isCanCreateBattle. It pushes a Lua boolean; the same field can also be
	/// changed through the SetIsCanCreateBattle method bridge.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isCanCreateBattle(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			bool ret = obj.isCanCreateBattle;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isCanCreateBattle on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for IsWin. It pushes a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsWin(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			bool ret = obj.IsWin;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsWin on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for isSetStoryIcon. It pushes a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isSetStoryIcon(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			bool ret = obj.isSetStoryIcon;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isSetStoryIcon on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for DefaultProps. It pushes the Dictionary from int to int as userdata.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DefaultProps(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			System.Collections.Generic.Dictionary<System.Int32, System.Int32> ret = obj.DefaultProps;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DefaultProps on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for BasDefaultProps. It pushes the Dictionary from int to int as userdata.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BasDefaultProps(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			System.Collections.Generic.Dictionary<System.Int32, System.Int32> ret = obj.BasDefaultProps;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BasDefaultProps on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for PropDataList. It pushes the List of PbPropData messages as userdata.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PropDataList(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			System.Collections.Generic.List<Msg.PbPropData> ret = obj.PropDataList;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PropDataList on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for the read-only WinSurvivalMode. It pushes a Lua boolean, and Register gives
	/// this field no setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_WinSurvivalMode(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			bool ret = obj.WinSurvivalMode;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index WinSurvivalMode on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for the read-only FailSurvivalMode. It pushes a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_FailSurvivalMode(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			bool ret = obj.FailSurvivalMode;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index FailSurvivalMode on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Read callback for the read-only FailSurvivalModeTime. It is typed bool despite the name, so
	/// Lua gets true or false, not a time value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_FailSurvivalModeTime(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			bool ret = obj.FailSurvivalModeTime;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index FailSurvivalModeTime on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for obj.TheStageInThisStory = list. Slot 1 is the receiver and slot 2 the new
	/// value, and the field is replaced with the object passed from Lua. Like every set_ callback,
	/// it returns 0 because an assignment yields no Lua results.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TheStageInThisStory(System.IntPtr L)
	{
		// Kept outside the try so the catch can substitute the nil-receiver message when slot 1
		// held nothing.
		object o = null;
		try
		{
			// The receiver is read before the value. If checking slot 2 then fails, o is already
			// set, and the catch reports the checker's own message rather than the nil-index text.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			// The value must be a List of TG_Stage of exactly that generic type. A plain Lua
			// table, or a list of another element type, is rejected.
			System.Collections.Generic.List<Core.Objects.TG_Stage> arg0 = (System.Collections.Generic.List<Core.Objects.TG_Stage>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Core.Objects.TG_Stage>));
			// Plain assignment: the field now refers to the object passed from Lua, replacing the
			// reference it held before.
			obj.TheStageInThisStory = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			// The same nil-receiver rule as the getters applies: assigning on nil reports "attempt
			// to index TheStageInThisStory on a nil value".
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TheStageInThisStory on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for DoStageInThisStory. Slot 2 must be a List of TG_Stage, which replaces the
	/// field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_DoStageInThisStory(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			System.Collections.Generic.List<Core.Objects.TG_Stage> arg0 = (System.Collections.Generic.List<Core.Objects.TG_Stage>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Core.Objects.TG_Stage>));
			obj.DoStageInThisStory = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DoStageInThisStory on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for NowHaveStages. Slot 2 must be a List of TGStageInfo.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_NowHaveStages(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			System.Collections.Generic.List<Core.Objects.TGStageInfo> arg0 = (System.Collections.Generic.List<Core.Objects.TGStageInfo>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Core.Objects.TGStageInfo>));
			obj.NowHaveStages = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index NowHaveStages on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for IndexlevelTree. Slot 2 must be a Dictionary from int to Int64 of exactly
	/// that type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IndexlevelTree(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			System.Collections.Generic.Dictionary<System.Int32, System.Int64> arg0 = (System.Collections.Generic.Dictionary<System.Int32, System.Int64>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.Int32, System.Int64>));
			obj.IndexlevelTree = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IndexlevelTree on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for StagesScores. Slot 2 must be a Dictionary keyed by Int64 with int values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_StagesScores(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			System.Collections.Generic.Dictionary<System.Int64, System.Int32> arg0 = (System.Collections.Generic.Dictionary<System.Int64, System.Int32>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.Int64, System.Int32>));
			obj.StagesScores = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StagesScores on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for PlotDatas. Slot 2 must be a Dictionary from int to StoryPlotDatas.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_PlotDatas(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			System.Collections.Generic.Dictionary<System.Int32, Core.Objects.StoryPlotDatas> arg0 = (System.Collections.Generic.Dictionary<System.Int32, Core.Objects.StoryPlotDatas>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.Int32, Core.Objects.StoryPlotDatas>));
			obj.PlotDatas = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PlotDatas on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for PlotRecordList. Slot 2 must be a List of string.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_PlotRecordList(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			System.Collections.Generic.List<System.String> arg0 = (System.Collections.Generic.List<System.String>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.String>));
			obj.PlotRecordList = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PlotRecordList on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for StoryID. The new value is read as a string and stored as is.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_StoryID(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			// CheckString accepts a value Lua can treat as a string. A number assigned here, such
			// as 123, reaches C# as the text "123" under standard Lua coercion.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.StoryID = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StoryID on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for StoryFileName. It stores the string from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_StoryFileName(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.StoryFileName = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StoryFileName on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for TextureFile. It stores the string from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TextureFile(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.TextureFile = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TextureFile on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for StoryName. It stores the string from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_StoryName(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.StoryName = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StoryName on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for IsOffical. Slot 2 must be a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsOffical(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			// luaL_checkboolean rejects non-boolean values, so obj.IsOffical = 1 raises a Lua
			// error instead of storing true.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsOffical = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsOffical on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for AuthorName. It stores the string from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_AuthorName(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.AuthorName = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AuthorName on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for StoryType. The number is truncated to int before it is stored.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_StoryType(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			// The double from Lua is cast to int, dropping any fraction toward zero, so 3.8 is
			// stored as 3.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.StoryType = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StoryType on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for MoneyType. It truncates the number to int before storing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_MoneyType(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.MoneyType = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index MoneyType on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for Cost. It truncates the number to int; -0.5, for example, is stored as 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Cost(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Cost = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Cost on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for isSubmitStoryShop. It requires a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isSubmitStoryShop(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isSubmitStoryShop = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isSubmitStoryShop on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for isSubmitPKShop. It requires a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isSubmitPKShop(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isSubmitPKShop = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isSubmitPKShop on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for StoryIntro. It stores the string from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_StoryIntro(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.StoryIntro = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StoryIntro on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for Praise. It truncates the number to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Praise(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Praise = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Praise on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for Negative. It truncates the number to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Negative(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Negative = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Negative on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for Downloads. It truncates the number to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Downloads(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Downloads = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index Downloads on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for SubmitTick. It reads slot 2 as a 64-bit integer, not through an int cast,
	/// so the stored tick keeps the full Int64 range.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SubmitTick(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			// tolua_checkint64 returns an Int64 directly, unlike the int fields that go through
			// luaL_checknumber and a cast.
			System.Int64 arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.SubmitTick = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SubmitTick on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for AuditStatus. It truncates the number to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_AuditStatus(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.AuditStatus = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AuditStatus on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for IsSubmit. It requires a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsSubmit(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsSubmit = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsSubmit on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for IsSubmitPK. It requires a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsSubmitPK(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsSubmitPK = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsSubmitPK on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for ServerId. It truncates the number to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ServerId(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.ServerId = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index ServerId on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for PlayerId. It reads a 64-bit integer with tolua_checkint64, matching the
	/// Int64 push in get_PlayerId.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_PlayerId(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			System.Int64 arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.PlayerId = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PlayerId on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for StoryTarget. It truncates the number to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_StoryTarget(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.StoryTarget = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StoryTarget on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for TargetNum. It truncates the number to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TargetNum(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.TargetNum = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TargetNum on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for TempTargetNum. It truncates the number to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TempTargetNum(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.TempTargetNum = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TempTargetNum on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for nowTargetNum. It truncates the number to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_nowTargetNum(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.nowTargetNum = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index nowTargetNum on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for SetIsOk. The field is an int, so it takes a Lua number; assigning true is
	/// rejected by luaL_checknumber.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SetIsOk(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetIsOk = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index SetIsOk on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for TheLevel. It truncates the number to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TheLevel(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.TheLevel = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index TheLevel on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for AllScore. It truncates the number to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_AllScore(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.AllScore = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index AllScore on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for StoryCostStep. It truncates the number to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_StoryCostStep(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.StoryCostStep = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StoryCostStep on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for StoryCostTarget. It truncates the number to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_StoryCostTarget(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.StoryCostTarget = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index StoryCostTarget on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for IsPraised. It requires a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsPraised(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsPraised = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsPraised on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for IsNegatived. It requires a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsNegatived(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsNegatived = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsNegatived on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for RecordLength. It truncates the number to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_RecordLength(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RecordLength = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RecordLength on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for RecordURL. It stores the string from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_RecordURL(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.RecordURL = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index RecordURL on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for IsCanPass. The field is an int, so assigning a Lua boolean raises an
	/// error, while 1.7 is stored as 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsCanPass(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.IsCanPass = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsCanPass on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for isCanCreateBattle. It assigns the field directly from a Lua boolean,
	/// without going through the SetIsCanCreateBattle method bridged above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isCanCreateBattle(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isCanCreateBattle = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isCanCreateBattle on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for IsWin. It requires a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsWin(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsWin = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index IsWin on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for isSetStoryIcon. It requires a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isSetStoryIcon(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isSetStoryIcon = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index isSetStoryIcon on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for DefaultProps. Slot 2 must be a Dictionary from int to int of exactly that
	/// type, and it replaces the field reference.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_DefaultProps(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			System.Collections.Generic.Dictionary<System.Int32, System.Int32> arg0 = (System.Collections.Generic.Dictionary<System.Int32, System.Int32>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.Int32, System.Int32>));
			obj.DefaultProps = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index DefaultProps on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for BasDefaultProps. It accepts the same dictionary type as DefaultProps and
	/// replaces the field reference.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_BasDefaultProps(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			System.Collections.Generic.Dictionary<System.Int32, System.Int32> arg0 = (System.Collections.Generic.Dictionary<System.Int32, System.Int32>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.Int32, System.Int32>));
			obj.BasDefaultProps = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index BasDefaultProps on a nil value" : e.Message);
		}
	}
	/// <summary>
	/// Write callback for PropDataList. Slot 2 must be a List of PbPropData; any other list or
	/// table raises a Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_PropDataList(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Core.Objects.TG_StageStory obj = (Core.Objects.TG_StageStory)o;
			System.Collections.Generic.List<Msg.PbPropData> arg0 = (System.Collections.Generic.List<Msg.PbPropData>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Msg.PbPropData>));
			obj.PropDataList = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index PropDataList on a nil value" : e.Message);
		}
	}
}
