/*
 * Exposes the static members of LuaFramework.Util to Lua through the ToLua binding layer. Register
 * builds a Lua class table that maps Lua names to static C# callbacks, constants and property
 * accessors. Each callback follows the same pattern: it checks the Lua argument count, calls the
 * matching Util member, pushes the result onto the Lua stack and returns how many values it
 * pushed. Any C# exception thrown along the way is caught and turned into a Lua error, so it never
 * unwinds through the native Lua interpreter.
 */
using System;
using LuaInterface;

public partial class LuaFramework_UtilWrap
{
	/// <summary>
	/// Builds the Lua-side class for LuaFramework.Util on the given state. Every RegFunction,
	/// RegVar and RegConstant call targets the class opened by BeginClass, so they must all sit
	/// between BeginClass and EndClass. If one of them is moved outside that pair, it is no longer
	/// registered on this class. The Lua names match the C# callback names, except for New and
	/// __tostring.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The first argument is the C# type being bound, and the second names its base type for
		// the class table; here that base is System.Object.
		L.BeginClass(typeof(LuaFramework.Util), typeof(System.Object));
		// A Lua call such as Util.GetCurrentIsPC() dispatches to the static callback of the same
		// name defined further down. That callback then forwards to
		// LuaFramework.Util.GetCurrentIsPC.
		L.RegFunction("GetCurrentIsPC", GetCurrentIsPC);
		L.RegFunction("AppContentPath", AppContentPath);
		L.RegFunction("CallMethod", CallMethod);
		L.RegFunction("CheckEnvironment", CheckEnvironment);
		L.RegFunction("CheckServeStatus", CheckServeStatus);
		L.RegFunction("RegisterLog", RegisterLog);
		L.RegFunction("OpenLogWrite", OpenLogWrite);
		L.RegFunction("RefreshLogWrite", RefreshLogWrite);
		L.RegFunction("ReturnAllLog", ReturnAllLog);
		L.RegFunction("DellLogTxt", DellLogTxt);
		L.RegFunction("GetCommonNum", GetCommonNum);
		L.RegFunction("GetTwoNumCommon", GetTwoNumCommon);
		L.RegFunction("Int", Int);
		L.RegFunction("Float", Float);
		L.RegFunction("Long", Long);
		L.RegFunction("Random", Random);
		L.RegFunction("Uid", Uid);
		L.RegFunction("GetTime", GetTime);
		L.RegFunction("Child", Child);
		L.RegFunction("Peer", Peer);
		L.RegFunction("CompareDouble", CompareDouble);
		L.RegFunction("Round", Round);
		L.RegFunction("MathCeiling", MathCeiling);
		L.RegFunction("StringToLong", StringToLong);
		L.RegFunction("StringFormat1", StringFormat1);
		L.RegFunction("StringFormat2", StringFormat2);
		L.RegFunction("StringFormat3", StringFormat3);
		L.RegFunction("StringSplit", StringSplit);
		L.RegFunction("StringCharLength2", StringCharLength2);
		L.RegFunction("StringSubstring", StringSubstring);
		L.RegFunction("StringSubstringOfLength", StringSubstringOfLength);
		L.RegFunction("StringReplace", StringReplace);
		L.RegFunction("StringContains", StringContains);
		L.RegFunction("ToUTF8String", ToUTF8String);
		L.RegFunction("LuaStringEquals", LuaStringEquals);
		L.RegFunction("TimeStamp", TimeStamp);
		L.RegFunction("TimeStamp2", TimeStamp2);
		L.RegFunction("TimeStamp3", TimeStamp3);
		L.RegFunction("TimeFormat", TimeFormat);
		L.RegFunction("TimeFormat2", TimeFormat2);
		L.RegFunction("TimeMailDelTime", TimeMailDelTime);
		L.RegFunction("TimeNowMonthsAndDay", TimeNowMonthsAndDay);
		L.RegFunction("TimeAddDayHourMinuteSecond", TimeAddDayHourMinuteSecond);
		L.RegFunction("GetConvertTimeTick", GetConvertTimeTick);
		L.RegFunction("FormatSecondInfo", FormatSecondInfo);
		L.RegFunction("GetDateTime", GetDateTime);
		L.RegFunction("GetCurrentTimeSecond", GetCurrentTimeSecond);
		L.RegFunction("TimeGetTick", TimeGetTick);
		L.RegFunction("GetDeltaTime", GetDeltaTime);
		L.RegFunction("CompareLong", CompareLong);
		L.RegFunction("SuitSprite", SuitSprite);
		L.RegFunction("NewPbItemString", NewPbItemString);
		L.RegFunction("NewPbItemStringList", NewPbItemStringList);
		L.RegFunction("NewPbItem", NewPbItem);
		L.RegFunction("Tojson", Tojson);
		L.RegFunction("SetScrollViewDragEffect", SetScrollViewDragEffect);
		L.RegFunction("SortScrollObj", SortScrollObj);
		L.RegFunction("SetParent", SetParent);
		L.RegFunction("SetLocalPosition", SetLocalPosition);
		L.RegFunction("SetLocalEulerAngle", SetLocalEulerAngle);
		L.RegFunction("SetPosition", SetPosition);
		L.RegFunction("GetStagePos", GetStagePos);
		L.RegFunction("CopyPosition", CopyPosition);
		L.RegFunction("SetLocalScale", SetLocalScale);
		L.RegFunction("RefreshSpriteName", RefreshSpriteName);
		L.RegFunction("DestroyChildren", DestroyChildren);
		L.RegFunction("AddWidgetDepth", AddWidgetDepth);
		L.RegFunction("DeableEffectObject", DeableEffectObject);
		L.RegFunction("GetNormalRandomItem", GetNormalRandomItem);
		L.RegFunction("GetNullElementItem", GetNullElementItem);
		L.RegFunction("IsToolBoxItem", IsToolBoxItem);
		L.RegFunction("IsBlockItem", IsBlockItem);
		L.RegFunction("IsObsBlockById", IsObsBlockById);
		L.RegFunction("GetNormalButtonLayerId", GetNormalButtonLayerId);
		L.RegFunction("GetBlockBoxId", GetBlockBoxId);
		L.RegFunction("IsHorizontalEffectItem", IsHorizontalEffectItem);
		L.RegFunction("IsRandomHorizontalEffectItem", IsRandomHorizontalEffectItem);
		L.RegFunction("IsVerticalEffectItem", IsVerticalEffectItem);
		L.RegFunction("IsRandomVerticalEffectItem", IsRandomVerticalEffectItem);
		L.RegFunction("IsExplodeEffectItem", IsExplodeEffectItem);
		L.RegFunction("GetRedInfectItemLayerId", GetRedInfectItemLayerId);
		L.RegFunction("GetGreenInfectItemLayerId", GetGreenInfectItemLayerId);
		L.RegFunction("GetRedInfectColor", GetRedInfectColor);
		L.RegFunction("GetGreenInfectColor", GetGreenInfectColor);
		L.RegFunction("GetOneFloorIceItemLayerId", GetOneFloorIceItemLayerId);
		L.RegFunction("GetBlockItemALayerId", GetBlockItemALayerId);
		L.RegFunction("GetBlockItemBLayerId", GetBlockItemBLayerId);
		L.RegFunction("GetOneFloorCloudItemLayerId", GetOneFloorCloudItemLayerId);
		L.RegFunction("IsCanUseProp", IsCanUseProp);
		L.RegFunction("IsCurrency", IsCurrency);
		L.RegFunction("IsEnergy", IsEnergy);
		L.RegFunction("IsGold", IsGold);
		L.RegFunction("IsDiamond", IsDiamond);
		L.RegFunction("IsSilverCoin", IsSilverCoin);
		L.RegFunction("GetIceItemIdByLevel", GetIceItemIdByLevel);
		L.RegFunction("GetCloudItemIdByLevel", GetCloudItemIdByLevel);
		L.RegFunction("GetGiftItemIdByLevel", GetGiftItemIdByLevel);
		L.RegFunction("IsEggItem", IsEggItem);
		L.RegFunction("IsMagicStoneItem", IsMagicStoneItem);
		L.RegFunction("IsVenonatItem", IsVenonatItem);
		L.RegFunction("IsSingleUseableTool", IsSingleUseableTool);
		L.RegFunction("IsForceSwapItemTool", IsForceSwapItemTool);
		L.RegFunction("GetItemExchangeAnimTime", GetItemExchangeAnimTime);
		L.RegFunction("TweenPositionDelegate", TweenPositionDelegate);
		L.RegFunction("CopyTweenPosTemplate", CopyTweenPosTemplate);
		L.RegFunction("CopyTweenScaleTemplate", CopyTweenScaleTemplate);
		L.RegFunction("GetBlackHolePlayTime", GetBlackHolePlayTime);
		L.RegFunction("GetSingleRowRollDelay", GetSingleRowRollDelay);
		L.RegFunction("GetEggPopupTargetTime", GetEggPopupTargetTime);
		L.RegFunction("GetVenomInfectTime", GetVenomInfectTime);
		L.RegFunction("GetVenonatMoveTime", GetVenonatMoveTime);
		L.RegFunction("GetVenonatSplitTime", GetVenonatSplitTime);
		L.RegFunction("GetRefreshSplitTime", GetRefreshSplitTime);
		L.RegFunction("GetHandReadyMoveTime", GetHandReadyMoveTime);
		L.RegFunction("GetDiamondCurrencyID", GetDiamondCurrencyID);
		L.RegFunction("GetGoldCurrencyID", GetGoldCurrencyID);
		L.RegFunction("GetBeDisoriganziedTime", GetBeDisoriganziedTime);
		L.RegFunction("GetBlockHoleItemLargenTime", GetBlockHoleItemLargenTime);
		L.RegFunction("GetBlockHoleItemRotationTime", GetBlockHoleItemRotationTime);
		L.RegFunction("ReceivePropFlyTime", ReceivePropFlyTime);
		L.RegFunction("PropChestIconRotateTime", PropChestIconRotateTime);
		L.RegFunction("RemainderTime", RemainderTime);
		L.RegFunction("GetEffectType", GetEffectType);
		L.RegFunction("Log", Log);
		L.RegFunction("LogWarning", LogWarning);
		L.RegFunction("LogError", LogError);
		L.RegFunction("GetTaskTargetId", GetTaskTargetId);
		L.RegFunction("IsInfectItem", IsInfectItem);
		L.RegFunction("GetTaskTargetNum", GetTaskTargetNum);
		L.RegFunction("GetTaskTargetCur", GetTaskTargetCur);
		L.RegFunction("ReceiveChestProp", ReceiveChestProp);
		L.RegFunction("FlickerIcon", FlickerIcon);
		L.RegFunction("CancleIconFlicker", CancleIconFlicker);
		L.RegFunction("ReceiveTargetItems", ReceiveTargetItems);
		L.RegFunction("SetCaterpillarBodyState", SetCaterpillarBodyState);
		L.RegFunction("IsIceLayer", IsIceLayer);
		L.RegFunction("CorrectPosition", CorrectPosition);
		L.RegFunction("GetStagePointPos", GetStagePointPos);
		L.RegFunction("CalculateDropTime", CalculateDropTime);
		L.RegFunction("CalculateTotalDropTime", CalculateTotalDropTime);
		L.RegFunction("Move", Move);
		L.RegFunction("LinerMove", LinerMove);
		L.RegFunction("SetTweenPositionEnabled", SetTweenPositionEnabled);
		L.RegFunction("ScaleTo", ScaleTo);
		L.RegFunction("StopItween", StopItween);
		L.RegFunction("StopTweenAnim", StopTweenAnim);
		L.RegFunction("StopITweenAnim", StopITweenAnim);
		L.RegFunction("SetUIWidgetColor", SetUIWidgetColor);
		L.RegFunction("SetLabelColor", SetLabelColor);
		L.RegFunction("RegisterPopupListDelegate", RegisterPopupListDelegate);
		L.RegFunction("RegisterScrollViewStartedDelegate", RegisterScrollViewStartedDelegate);
		L.RegFunction("RegisterScrollViewDelegate", RegisterScrollViewDelegate);
		L.RegFunction("RegisterScrollViewOnMoveDelegate", RegisterScrollViewOnMoveDelegate);
		L.RegFunction("RegisterScrollViewOnStopMoveDelegate", RegisterScrollViewOnStopMoveDelegate);
		L.RegFunction("RegisterScrollViewonDragMovingDelegate", RegisterScrollViewonDragMovingDelegate);
		L.RegFunction("RegisterPanelonClipMoveDelegate", RegisterPanelonClipMoveDelegate);
		L.RegFunction("AddInputDelegateEvent", AddInputDelegateEvent);
		L.RegFunction("RegisterInputDelegate", RegisterInputDelegate);
		L.RegFunction("RegisterInputSubmitDelegate", RegisterInputSubmitDelegate);
		L.RegFunction("RegisterSliderOnChangeDelegate", RegisterSliderOnChangeDelegate);
		L.RegFunction("RegisterSliderOnDragFinishedDelegate", RegisterSliderOnDragFinishedDelegate);
		L.RegFunction("RegisterCenterOnChildDelegate", RegisterCenterOnChildDelegate);
		L.RegFunction("GetUIGridChildIndex", GetUIGridChildIndex);
		L.RegFunction("GridAddChild", GridAddChild);
		L.RegFunction("GetGridActiveChild", GetGridActiveChild);
		L.RegFunction("OnDragStartDelegate", OnDragStartDelegate);
		L.RegFunction("OnDragEndDelegate", OnDragEndDelegate);
		L.RegFunction("OnDragDelegate", OnDragDelegate);
		L.RegFunction("OnPressTimeDelegate", OnPressTimeDelegate);
		L.RegFunction("InactiveCollider", InactiveCollider);
		L.RegFunction("ActiveCollider", ActiveCollider);
		L.RegFunction("ActiveTweenPosition", ActiveTweenPosition);
		L.RegFunction("ActiveTweenScale", ActiveTweenScale);
		L.RegFunction("StopTweenPosition", StopTweenPosition);
		L.RegFunction("StopTweenScale", StopTweenScale);
		L.RegFunction("GetCurPlatform", GetCurPlatform);
		L.RegFunction("md5", md5);
		L.RegFunction("md5file", md5file);
		L.RegFunction("ClearChild", ClearChild);
		L.RegFunction("ClearChildByIndex", ClearChildByIndex);
		L.RegFunction("ClearMemory", ClearMemory);
		L.RegFunction("AddClick", AddClick);
		L.RegFunction("AddComponent", AddComponent);
		L.RegFunction("LoadPrefab", LoadPrefab);
		L.RegFunction("CountDownToCallBack", CountDownToCallBack);
		L.RegFunction("NetWorkTypeIsWiFi", NetWorkTypeIsWiFi);
		L.RegFunction("ObjWorldToViewportPoint", ObjWorldToViewportPoint);
		L.RegFunction("GetTimeStamp", GetTimeStamp);
		L.RegFunction("GetCTime", GetCTime);
		L.RegFunction("CopyDirectory", CopyDirectory);
		L.RegFunction("CopyFile", CopyFile);
		L.RegFunction("FileExists", FileExists);
		L.RegFunction("ShowKtPlayer", ShowKtPlayer);
		L.RegFunction("ChangePivot", ChangePivot);
		L.RegFunction("ChangeUILabelPivot", ChangeUILabelPivot);
		L.RegFunction("ShowLogInfo", ShowLogInfo);
		L.RegFunction("ReturnLoginScene", ReturnLoginScene);
		L.RegFunction("ReadTxtSpecialLine", ReadTxtSpecialLine);
		L.RegFunction("GCHepler", GCHepler);
		L.RegFunction("StopItweenScale", StopItweenScale);
		L.RegFunction("RemoveItem", RemoveItem);
		L.RegFunction("GetDeviceUniqueIdentifier", GetDeviceUniqueIdentifier);
		L.RegFunction("ActiveSpringPanel", ActiveSpringPanel);
		L.RegFunction("SetSiblingIndex", SetSiblingIndex);
		L.RegFunction("IsGuideStory", IsGuideStory);
		L.RegFunction("DestroyObj", DestroyObj);
		L.RegFunction("IsVisible", IsVisible);
		L.RegFunction("IsDebugModel", IsDebugModel);
		L.RegFunction("IsLocalUrl", IsLocalUrl);
		L.RegFunction("DoSomethingDelay", DoSomethingDelay);
		L.RegFunction("DeviceVibrate", DeviceVibrate);
		L.RegFunction("GetRamdom", GetRamdom);
		L.RegFunction("GetRamdomInt", GetRamdomInt);
		L.RegFunction("ElementColorsList", ElementColorsList);
		L.RegFunction("IsHaveLayeridInBlock_Id", IsHaveLayeridInBlock_Id);
		L.RegFunction("GetElementListByEditType", GetElementListByEditType);
		L.RegFunction("IsHaveColorInBlocks", IsHaveColorInBlocks);
		L.RegFunction("IsChangeBlocks", IsChangeBlocks);
		L.RegFunction("IsHaveAddTimeLimitOrAddStepInBlocks", IsHaveAddTimeLimitOrAddStepInBlocks);
		L.RegFunction("ClearAddTimeLimitOrAddStepBlocks", ClearAddTimeLimitOrAddStepBlocks);
		L.RegFunction("CheckMsgVaild", CheckMsgVaild);
		L.RegFunction("GetScreenWide", GetScreenWide);
		L.RegFunction("GetScreenHeight", GetScreenHeight);
		L.RegFunction("GotoUrl", GotoUrl);
		L.RegFunction("AddTweenFinished", AddTweenFinished);
		L.RegFunction("SetPortrait", SetPortrait);
		L.RegFunction("GetLocalFilePath", GetLocalFilePath);
		L.RegFunction("InitStageMotif", InitStageMotif);
		L.RegFunction("InitStageDefaultMotif", InitStageDefaultMotif);
		L.RegFunction("ConverToViewPos", ConverToViewPos);
		L.RegFunction("IsPhoneNumber", IsPhoneNumber);
		L.RegFunction("IsEmail", IsEmail);
		L.RegFunction("ClearTextureRes", ClearTextureRes);
		L.RegFunction("ClearTargetChildTextureRes", ClearTargetChildTextureRes);
		L.RegFunction("CopyText", CopyText);
		L.RegFunction("CopyAtlas", CopyAtlas);
		L.RegFunction("ChangeEffectChildrenSortIndex", ChangeEffectChildrenSortIndex);
		L.RegFunction("AndroidSDKCamera", AndroidSDKCamera);
		L.RegFunction("AndroidSDKAlbum", AndroidSDKAlbum);
		L.RegFunction("AndroidSDKPhotograph", AndroidSDKPhotograph);
		L.RegFunction("AndroidSDKAblum", AndroidSDKAblum);
		L.RegFunction("AndroidSDKPlotPhotograph", AndroidSDKPlotPhotograph);
		L.RegFunction("AndroidPlotSDKAblum", AndroidPlotSDKAblum);
		L.RegFunction("AndroidSDKStoryPhotograph", AndroidSDKStoryPhotograph);
		L.RegFunction("AndroidSDKStoryAblum", AndroidSDKStoryAblum);
		L.RegFunction("AndroidSDKPosition", AndroidSDKPosition);
		L.RegFunction("ShareSDK", ShareSDK);
		L.RegFunction("CaptureScreenshot", CaptureScreenshot);
		// Lua creates instances with Util.New(), which goes through _CreateLuaFramework_Util. That
		// callback accepts only a call with no arguments.
		L.RegFunction("New", _CreateLuaFramework_Util);
		// Routes Lua's tostring on Util objects to ToLua's shared op_ToString handler instead of a
		// Util-specific callback.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Passing null as the setter registers only a getter. Lua can read Splicing2Str and
		// Splicing3Str but gets no write accessor for them.
		L.RegVar("Splicing2Str", get_Splicing2Str, null);
		L.RegVar("Splicing3Str", get_Splicing3Str, null);
		// Constants are stored in the class table once, as Lua numbers given here as doubles. Lua
		// reads them as plain values with no accessor call.
		L.RegConstant("stageHeight", 110.0);
		L.RegConstant("stageWidth", 110.0);
		// The four drop constants come in pairs that are negatives of each other: DropLeft is -1
		// and DropRight is 1, while DropUp is 2 and DropDown is -2.
		L.RegConstant("DropLeft", -1.0);
		L.RegConstant("DropRight", 1.0);
		L.RegConstant("DropUp", 2.0);
		L.RegConstant("DropDown", -2.0);
		// These three variables are registered with both a getter and a setter, so Lua can read
		// and assign them.
		L.RegVar("IsShow", get_IsShow, set_IsShow);
		L.RegVar("HeartBeatInterval", get_HeartBeatInterval, set_HeartBeatInterval);
		L.RegVar("HeartBeatCheckTimes", get_HeartBeatCheckTimes, set_HeartBeatCheckTimes);
		// GameVersion, DataPath and BundleCachePath are read-only from Lua because their setter
		// argument is null.
		L.RegVar("GameVersion", get_GameVersion, null);
		L.RegVar("DataPath", get_DataPath, null);
		L.RegVar("BundleCachePath", get_BundleCachePath, null);
		// Closes the class table opened by BeginClass and finishes registering LuaFramework.Util
		// on this state.
		L.EndClass();
	}
	
	/// <summary>
	/// Marks the method as a native callback of the LuaCSFunction signature. Ahead-of-time compiled
	/// platforms need this on static methods handed to native Lua code. Each callback in this class
	/// carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateLuaFramework_Util(IntPtr L)
	{
		try 
		{
			// lua_gettop gives the number of values on the Lua stack at entry, which is the number
			// of arguments passed to New.
			int count = LuaDLL.lua_gettop(L);
			
			// Only the zero-argument form constructs an instance. For example, Util.New() returns
			// a new object, while Util.New(1) gives count 1 and falls through to the error branch.
			if (count == 0)
			{
				LuaFramework.Util obj = new LuaFramework.Util();
				// Pushes the new C# object onto the Lua stack as a Lua value. Returning 1 tells
				// Lua that the call produced exactly one result.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error carrying this message. Its int result is returned
				// only to satisfy the callback signature.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LuaFramework.Util.New"); 
			}
		} 
		catch(Exception e) 
		{
			// Catches any C# exception from construction so it does not cross into native code,
			// and reports it to Lua as an error through toluaL_exception.
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCurrentIsPC(IntPtr L)
	{
		// The result variable is declared before the try block and is assigned only inside it. On
		// failure it is never pushed, because control goes to the catch.
		bool o; 
		try
		{
			// Rejects any call that passes arguments. For example, Util.GetCurrentIsPC(true)
			// raises a Lua error before Util.GetCurrentIsPC is ever called.
			ToLua.CheckArgsCount(L, 0);
			o = LuaFramework.Util.GetCurrentIsPC();
			// Pushes the C# bool as a Lua boolean. The return value of 1 is the number of results
			// Lua receives.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			// Converts an exception from the argument check or the Util call into a Lua error,
			// using the same path as the constructor.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AppContentPath(IntPtr L)
	{
		string o; 
		try
		{
			// Like GetCurrentIsPC, this callback takes no arguments, and any extra argument from
			// Lua makes the call fail.
			ToLua.CheckArgsCount(L, 0);
			o = LuaFramework.Util.AppContentPath();
			// Pushes the string returned by Util.AppContentPath onto the Lua stack as the single
			// result.
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			// Errors from the argument count check or from Util.AppContentPath reach Lua as an
			// error instead of a return value.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
