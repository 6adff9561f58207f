/// <summary>
/// Exposes LuaFramework.ResourceManager to Lua through the ToLua binding layer, so scripts can load
/// UI, effect and texture resources, save and read story, level and like data, and manage audio and
/// texture files. Register runs once against a LuaState and binds every static callback below into
/// the class table under a Lua-side name. Each callback reads its arguments from the Lua stack,
/// with the manager instance at index 1 when it is called with colon syntax, and checks their count
/// and types. It converts them to C# values, calls the matching manager member, pushes any result
/// and returns how many values it pushed. Any C# exception is caught and turned into a Lua error,
/// so no exception crosses back into native Lua code. Parameters of delegate type accept either a
/// plain Lua function or a delegate object built by the CompleteLoadingBundle constructor
/// registered here.
/// </summary>
public class LuaFramework_ResourceManagerWrap
{
	/// <summary>
	/// Fills the Lua class table for ResourceManager; every RegFunction and RegVar call must sit
	/// between BeginClass and EndClass, because they write into the class that BeginClass opened.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// The second type names the base class, so a Lua lookup that finds no entry here continues
		// into the table registered for Manager; the null means no extra library table is
		// attached.
		L.BeginClass(typeof(LuaFramework.ResourceManager), typeof(Manager), null);
		// Each Lua-side name matches the C# member name, so scripts call rm:initialize(cb),
		// rm:LoadUIRes(name) and so on with colon syntax, which puts the instance at stack index
		// 1.
		L.RegFunction("initialize", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.initialize));
		L.RegFunction("FixBrokenWord", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.FixBrokenWord));
		L.RegFunction("Update", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.Update));
		L.RegFunction("LoadEffectBundle", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.LoadEffectBundle));
		L.RegFunction("LoadUIRes", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.LoadUIRes));
		L.RegFunction("SyncLoadUITexTureRes", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.SyncLoadUITexTureRes));
		L.RegFunction("SyncLoadUIRes", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.SyncLoadUIRes));
		L.RegFunction("DebugLoadUIRes", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.DebugLoadUIRes));
		L.RegFunction("CheckDynamicAtlasContainTex", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.CheckDynamicAtlasContainTex));
		L.RegFunction("UpdateBattleAtlas", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.UpdateBattleAtlas));
		L.RegFunction("ChangeTGStory", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.ChangeTGStory));
		L.RegFunction("NcSubmitStoryToServer", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.NcSubmitStoryToServer));
		L.RegFunction("NcSubmitPKStoryToServer", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.NcSubmitPKStoryToServer));
		L.RegFunction("NcSaveStory", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.NcSaveStory));
		L.RegFunction("AddStagesList", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.AddStagesList));
		L.RegFunction("OnNcAddStageToLabel", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.OnNcAddStageToLabel));
		L.RegFunction("OnNcSaveStoryRecord", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.OnNcSaveStoryRecord));
		L.RegFunction("GetStoryFilePath", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.GetStoryFilePath));
		L.RegFunction("SaveStoryToBinary", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.SaveStoryToBinary));
		L.RegFunction("DeleteStoryToBinary", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.DeleteStoryToBinary));
		L.RegFunction("DeleteFileToBinary", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.DeleteFileToBinary));
		L.RegFunction("ReadStoryDataFromBinary", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.ReadStoryDataFromBinary));
		L.RegFunction("GetAllStorysName", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.GetAllStorysName));
		L.RegFunction("SaveDisZanToBinary", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.SaveDisZanToBinary));
		L.RegFunction("ReadZanDataFromBinary", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.ReadZanDataFromBinary));
		L.RegFunction("SaveLeveToBinary", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.SaveLeveToBinary));
		L.RegFunction("AddLevelToServer", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.AddLevelToServer));
		L.RegFunction("UpdateLevelToServer", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.UpdateLevelToServer));
		L.RegFunction("AddMotifToServer", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.AddMotifToServer));
		L.RegFunction("UpdateMotifToServer", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.UpdateMotifToServer));
		L.RegFunction("UpFileMotifToServer", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.UpFileMotifToServer));
		L.RegFunction("ReadLevelFromBinary", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.ReadLevelFromBinary));
		L.RegFunction("ReadLevelList", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.ReadLevelList));
		L.RegFunction("FromFile", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.FromFile));
		L.RegFunction("LoadTexture", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.LoadTexture));
		L.RegFunction("TLoadTexture", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.TLoadTexture));
		L.RegFunction("DownLoadTexture", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.DownLoadTexture));
		L.RegFunction("HeadIconCopy", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.HeadIconCopy));
		L.RegFunction("LoadLocalTexture", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.LoadLocalTexture));
		L.RegFunction("LoadLocalAvaterTexture", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.LoadLocalAvaterTexture));
		L.RegFunction("IsHaveFile", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.IsHaveFile));
		L.RegFunction("ChangePlotRecordFile", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.ChangePlotRecordFile));
		L.RegFunction("ChangeRecordFile", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.ChangeRecordFile));
		L.RegFunction("ChangeLevelRecordFile", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.ChangeLevelRecordFile));
		L.RegFunction("ChangeFileName", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.ChangeFileName));
		L.RegFunction("SaveAudioFile", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.SaveAudioFile));
		L.RegFunction("ClearStageAudioPath", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.ClearStageAudioPath));
		L.RegFunction("AddStageAudioPath", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.AddStageAudioPath));
		L.RegFunction("DeletStageAudioFile", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.DeletStageAudioFile));
		L.RegFunction("DeletAudioFile", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.DeletAudioFile));
		L.RegFunction("ClearStageTexturePath", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.ClearStageTexturePath));
		L.RegFunction("AddStageTexturePath", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.AddStageTexturePath));
		L.RegFunction("DeletStageTextureFile", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.DeletStageTextureFile));
		L.RegFunction("DeletTextureFile", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.DeletTextureFile));
		L.RegFunction("ParseAudioFile", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.ParseAudioFile));
		L.RegFunction("GetIOSuuid", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.GetIOSuuid));
		// Binds the Lua == metamethod to op_Equality, so comparing two wrapped objects in Lua uses
		// Unity's object equality rather than userdata identity.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.op_Equality));
		// Uses ToLua's shared ToString helper for tostring(rm), so this class needs no printing
		// code of its own.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Registers baseFont as a property: reading rm.baseFont calls get_baseFont and assigning
		// to it calls set_baseFont.
		L.RegVar("baseFont", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.get_baseFont), new LuaInterface.LuaCSFunction(LuaFramework_ResourceManagerWrap.set_baseFont));
		// Exposes the nested delegate type as a constructor function, so Lua can build a
		// CompleteLoadingBundle delegate ahead of time and pass it where a callback is expected.
		L.RegFunction("CompleteLoadingBundle", new LuaInterface.LuaCSFunction(LuaFramework_ResourceManager_CompleteLoadingBundle));
		// Closes the class opened by BeginClass; entries registered after this point would not
		// belong to ResourceManager.
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets the AOT compiler emit a native-callable entry for this static method,
	/// which the Lua runtime invokes through a function pointer; without it the callback cannot be
	/// called from native code under IL2CPP.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int initialize(System.IntPtr L)
	{
		// Holds the number of values left on the Lua stack for the caller; it is set in both the
		// normal and the exception path.
		int result;
		try
		{
			// Requires exactly two stack values, the manager and the init callback; calling with
			// dot syntax and no instance, or with an extra argument, fails here before anything
			// runs.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// CheckObject verifies the userdata is a ResourceManager and raises a Lua error
			// otherwise, so the cast that follows cannot fail on a wrong type.
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			System.Action initObject = null;
			// Inspects the raw Lua type first because the callback may come either as a bare Lua
			// function or as an already built System.Action userdata, and each form needs a
			// different conversion.
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 2);
			if (luaTypes != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				// Any non-function value must already be a System.Action object; CheckObject
				// rejects everything else with a Lua error.
				initObject = (System.Action)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Action));
			}
			else
			{
				// Takes a reference to the Lua function so it stays reachable while the C# side
				// holds the delegate.
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 2);
				// DelegateFactory wraps the Lua function in a System.Action whose invocation calls
				// back into Lua.
				initObject = DelegateFactory.CreateDelegate(typeof(System.Action), func) as System.Action;
			}
			resourceManager.initialize(initObject);
			// Zero results: Lua receives nothing back from initialize.
			result = 0;
		}
		catch (System.Exception e)
		{
			// Converts the caught exception into a Lua error carrying its message, so the failure
			// surfaces to the script instead of unwinding through native frames.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FixBrokenWord(System.IntPtr L)
	{
		int result;
		try
		{
			// Only the instance is expected; FixBrokenWord takes no arguments and returns nothing
			// to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			resourceManager.FixBrokenWord();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Update(System.IntPtr L)
	{
		int result;
		try
		{
			// Lets Lua drive the manager's Update by hand; this wrapper only forwards the call and
			// pushes no result.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			resourceManager.Update();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadEffectBundle(System.IntPtr L)
	{
		int result;
		try
		{
			// Two values: the instance and the bundle name as a Lua string, which CheckString
			// requires.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			string strName = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.GameObject o = resourceManager.LoadEffectBundle(strName);
			// Pushes the returned GameObject as userdata; a null return reaches Lua as nil, and
			// result 1 tells Lua one value is waiting.
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadUIRes(System.IntPtr L)
	{
		int result;
		try
		{
			// Same shape as LoadEffectBundle: instance plus a name string, one GameObject result
			// pushed back.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			string strName = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.GameObject o = resourceManager.LoadUIRes(strName);
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SyncLoadUITexTureRes(System.IntPtr L)
	{
		int result;
		try
		{
			// Four values in fixed order: instance, target UITexture, path, then asset name; the
			// texture must be a live Unity object of that type, checked by CheckUnityObject.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			UITexture uiTexture = (UITexture)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UITexture));
			string path = LuaInterface.ToLua.CheckString(L, 3);
			string strAssetName = LuaInterface.ToLua.CheckString(L, 4);
			// No value is returned to Lua, so the script learns of completion only through effects
			// on the passed UITexture.
			resourceManager.SyncLoadUITexTureRes(uiTexture, path, strAssetName);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SyncLoadUIRes(System.IntPtr L)
	{
		int result;
		try
		{
			// Three values: instance, resource name and a completion callback in the third slot.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			string strName = LuaInterface.ToLua.CheckString(L, 2);
			LuaFramework.ResourceManager.CompleteLoadingBundle complete = null;
			// The callback is converted the same way as in initialize: a Lua function is wrapped
			// through DelegateFactory, anything else must already be a CompleteLoadingBundle
			// delegate.
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 3);
			if (luaTypes != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				complete = (LuaFramework.ResourceManager.CompleteLoadingBundle)LuaInterface.ToLua.CheckObject(L, 3, typeof(LuaFramework.ResourceManager.CompleteLoadingBundle));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 3);
				complete = (DelegateFactory.CreateDelegate(typeof(LuaFramework.ResourceManager.CompleteLoadingBundle), func) as LuaFramework.ResourceManager.CompleteLoadingBundle);
			}
			// Nothing is pushed; results reach Lua only through the complete callback.
			resourceManager.SyncLoadUIRes(strName, complete);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DebugLoadUIRes(System.IntPtr L)
	{
		int result;
		try
		{
			// Same argument layout and callback conversion as SyncLoadUIRes; only the manager
			// method called differs.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			string strName = LuaInterface.ToLua.CheckString(L, 2);
			LuaFramework.ResourceManager.CompleteLoadingBundle complete = null;
			LuaInterface.LuaTypes luaTypes = LuaInterface.LuaDLL.lua_type(L, 3);
			if (luaTypes != LuaInterface.LuaTypes.LUA_TFUNCTION)
			{
				complete = (LuaFramework.ResourceManager.CompleteLoadingBundle)LuaInterface.ToLua.CheckObject(L, 3, typeof(LuaFramework.ResourceManager.CompleteLoadingBundle));
			}
			else
			{
				LuaInterface.LuaFunction func = LuaInterface.ToLua.ToLuaFunction(L, 3);
				complete = (DelegateFactory.CreateDelegate(typeof(LuaFramework.ResourceManager.CompleteLoadingBundle), func) as LuaFramework.ResourceManager.CompleteLoadingBundle);
			}
			// As with SyncLoadUIRes, the callback is the only way a result comes back to Lua.
			resourceManager.DebugLoadUIRes(strName, complete);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CheckDynamicAtlasContainTex(System.IntPtr L)
	{
		int result;
		try
		{
			// Takes the instance and a texture name and returns whether the dynamic atlas holds
			// it.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			string tex = LuaInterface.ToLua.CheckString(L, 2);
			bool b = resourceManager.CheckDynamicAtlasContainTex(tex);
			// The C# bool becomes a Lua boolean, so the script can test it directly in an if.
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int UpdateBattleAtlas(System.IntPtr L)
	{
		int result;
		try
		{
			// Picks an overload by stack size: lua_gettop counts the instance too, so
			// rm:UpdateBattleAtlas(list) gives 2 and rm:UpdateBattleAtlas("tex", "atlas") gives 3.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// CheckTypes starts at index 1 and tests the instance and the table together, so a
			// two-value call with a non-table second value falls to the error branch.
			if (num == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, new System.Type[]
			{
				typeof(LuaFramework.ResourceManager),
				typeof(LuaInterface.LuaTable)
			}))
			{
				// ToObject and ToLuaTable are used without further checks because CheckTypes has
				// already confirmed both types.
				LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.ToObject(L, 1);
				LuaInterface.LuaTable atlasNamelist = LuaInterface.ToLua.ToLuaTable(L, 2);
				resourceManager.UpdateBattleAtlas(atlasNamelist);
				result = 0;
			}
			else if (num == 3 && LuaInterface.TypeChecker.CheckTypes(L, 1, new System.Type[]
			{
				typeof(LuaFramework.ResourceManager),
				typeof(string),
				typeof(string)
			}))
			{
				LuaFramework.ResourceManager resourceManager2 = (LuaFramework.ResourceManager)LuaInterface.ToLua.ToObject(L, 1);
				string texName = LuaInterface.ToLua.ToString(L, 2);
				string atlasName = LuaInterface.ToLua.ToString(L, 3);
				resourceManager2.UpdateBattleAtlas(texName, atlasName);
				result = 0;
			}
			else
			{
				// Any other count or type mix, such as four values or a number in place of the
				// table, raises a Lua error naming this method.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.ResourceManager.UpdateBattleAtlas");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ChangeTGStory(System.IntPtr L)
	{
		int result;
		try
		{
			// Takes the instance and a Msg.PbTGStory object; CheckObject refuses any other
			// userdata type.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			Msg.PbTGStory pBtgStory = (Msg.PbTGStory)LuaInterface.ToLua.CheckObject(L, 2, typeof(Msg.PbTGStory));
			resourceManager.ChangeTGStory(pBtgStory);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int NcSubmitStoryToServer(System.IntPtr L)
	{
		int result;
		try
		{
			// Forwards a Core.Objects.TG_StageStory object to the manager's submit call; nothing
			// is returned to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			Core.Objects.TG_StageStory tgstoryObj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_StageStory));
			resourceManager.NcSubmitStoryToServer(tgstoryObj);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int NcSubmitPKStoryToServer(System.IntPtr L)
	{
		int result;
		try
		{
			// Same layout as NcSubmitStoryToServer, instance then a TG_StageStory, routed to the
			// PK variant of the submit call.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			Core.Objects.TG_StageStory gameStory = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_StageStory));
			resourceManager.NcSubmitPKStoryToServer(gameStory);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int NcSaveStory(System.IntPtr L)
	{
		int result;
		try
		{
			// Instance plus a TG_StageStory handed to NcSaveStory; no result is pushed.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			Core.Objects.TG_StageStory gameStory = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_StageStory));
			resourceManager.NcSaveStory(gameStory);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddStagesList(System.IntPtr L)
	{
		int result;
		try
		{
			// Passes one path string to AddStagesList; the script gets no value back.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			string strEditPath = LuaInterface.ToLua.CheckString(L, 2);
			resourceManager.AddStagesList(strEditPath);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnNcAddStageToLabel(System.IntPtr L)
	{
		int result;
		try
		{
			// The story id travels as a Lua string, so a numeric id must be given as a string or
			// one Lua can turn into a string.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			string storyid = LuaInterface.ToLua.CheckString(L, 2);
			resourceManager.OnNcAddStageToLabel(storyid);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnNcSaveStoryRecord(System.IntPtr L)
	{
		int result;
		try
		{
			// Instance plus a TG_StageStory handed to OnNcSaveStoryRecord; no result is pushed.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			Core.Objects.TG_StageStory stageStoryObj = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_StageStory));
			resourceManager.OnNcSaveStoryRecord(stageStoryObj);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetStoryFilePath(System.IntPtr L)
	{
		int result;
		try
		{
			// A static method: there is no instance slot, so Lua calls it with dot syntax and all
			// three stack values are real arguments, path first.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			string path = LuaInterface.ToLua.CheckString(L, 1);
			// luaL_checknumber accepts a number or a numeric string, and the cast truncates toward
			// zero, so 12.7 becomes uid 12 and -3.9 becomes -3.
			int uid = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			string storyid = LuaInterface.ToLua.CheckString(L, 3);
			string filePath = LuaFramework.ResourceManager.GetStoryFilePath(path, uid, storyid);
			// The built path goes back as a Lua string, one result.
			LuaInterface.LuaDLL.lua_pushstring(L, filePath);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SaveStoryToBinary(System.IntPtr L)
	{
		int result;
		try
		{
			// Chooses between a four-value and a five-value overload by counting the stack, the
			// instance included.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Four values typed instance, TG_StageStory, int and string select the overload
			// without a time string.
			if (num == 4 && LuaInterface.TypeChecker.CheckTypes(L, 1, new System.Type[]
			{
				typeof(LuaFramework.ResourceManager),
				typeof(Core.Objects.TG_StageStory),
				typeof(int),
				typeof(string)
			}))
			{
				LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.ToObject(L, 1);
				Core.Objects.TG_StageStory gameStory = (Core.Objects.TG_StageStory)LuaInterface.ToLua.ToObject(L, 2);
				// lua_tonumber is used unchecked here because CheckTypes has already confirmed a
				// number sits at index 3; the cast still truncates any fraction.
				int uid = (int)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				string strStoryId = LuaInterface.ToLua.ToString(L, 4);
				resourceManager.SaveStoryToBinary(gameStory, uid, strStoryId);
				result = 0;
			}
			else if (num == 5 && LuaInterface.TypeChecker.CheckTypes(L, 1, new System.Type[]
			{
				typeof(LuaFramework.ResourceManager),
				typeof(Core.Objects.TG_StageStory),
				typeof(int),
				typeof(string),
				typeof(string)
			}))
			{
				LuaFramework.ResourceManager resourceManager2 = (LuaFramework.ResourceManager)LuaInterface.ToLua.ToObject(L, 1);
				Core.Objects.TG_StageStory gameStory2 = (Core.Objects.TG_StageStory)LuaInterface.ToLua.ToObject(L, 2);
				int uid2 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				string storyid = LuaInterface.ToLua.ToString(L, 4);
				string timestr = LuaInterface.ToLua.ToString(L, 5);
				resourceManager2.SaveStoryToBinary(gameStory2, uid2, storyid, timestr);
				result = 0;
			}
			else
			{
				// Any other count, or a type mismatch at any index, raises a Lua error naming
				// SaveStoryToBinary.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.ResourceManager.SaveStoryToBinary");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DeleteStoryToBinary(System.IntPtr L)
	{
		int result;
		try
		{
			// Argument order is path, uid, story id after the instance, the same order as the
			// static GetStoryFilePath.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			string path = LuaInterface.ToLua.CheckString(L, 2);
			int uid = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			string storyid = LuaInterface.ToLua.CheckString(L, 4);
			resourceManager.DeleteStoryToBinary(path, uid, storyid);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DeleteFileToBinary(System.IntPtr L)
	{
		int result;
		try
		{
			// Takes a path and two time strings marking the range; all three are passed as strings
			// without parsing here.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			string path = LuaInterface.ToLua.CheckString(L, 2);
			string startTimeStr = LuaInterface.ToLua.CheckString(L, 3);
			string endTimeStr = LuaInterface.ToLua.CheckString(L, 4);
			resourceManager.DeleteFileToBinary(path, startTimeStr, endTimeStr);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ReadStoryDataFromBinary(System.IntPtr L)
	{
		int result;
		try
		{
			// Same path, uid, story id order as DeleteStoryToBinary.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			string path = LuaInterface.ToLua.CheckString(L, 2);
			int uid = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			string storyId = LuaInterface.ToLua.CheckString(L, 4);
			Core.Objects.TG_StageStory o = resourceManager.ReadStoryDataFromBinary(path, uid, storyId);
			// PushObject pushes the returned story as userdata of its own type, nil when the read
			// gives back null.
			LuaInterface.ToLua.PushObject(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetAllStorysName(System.IntPtr L)
	{
		int result;
		try
		{
			// Order here is uid then path, the reverse of ReadStoryDataFromBinary, so scripts must
			// not reuse the same argument list for both.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			int uid = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			string path = LuaInterface.ToLua.CheckString(L, 3);
			string[] allStorysName = resourceManager.GetAllStorysName(uid, path);
			// The string array is pushed through ToLua's string[] overload as a single result.
			LuaInterface.ToLua.Push(L, allStorysName);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SaveDisZanToBinary(System.IntPtr L)
	{
		int result;
		try
		{
			// Order is uid, the DiscussIdsZanData object, then path; the data object is
			// type-checked by CheckObject.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			int uid = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Core.Objects.DiscussIdsZanData zanstory = (Core.Objects.DiscussIdsZanData)LuaInterface.ToLua.CheckObject(L, 3, typeof(Core.Objects.DiscussIdsZanData));
			string path = LuaInterface.ToLua.CheckString(L, 4);
			resourceManager.SaveDisZanToBinary(uid, zanstory, path);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ReadZanDataFromBinary(System.IntPtr L)
	{
		int result;
		try
		{
			// uid then path, matching SaveDisZanToBinary with the data object left out.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			int uid = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			string path = LuaInterface.ToLua.CheckString(L, 3);
			Core.Objects.DiscussIdsZanData o = resourceManager.ReadZanDataFromBinary(uid, path);
			// The read data object is pushed as one result, nil when the manager returns null.
			LuaInterface.ToLua.PushObject(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SaveLeveToBinary(System.IntPtr L)
	{
		int result;
		try
		{
			// Instance plus a Core.Objects.TG_Stage handed to SaveLeveToBinary; no result is
			// pushed.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			Core.Objects.TG_Stage tgStage = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Stage));
			resourceManager.SaveLeveToBinary(tgStage);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddLevelToServer(System.IntPtr L)
	{
		int result;
		try
		{
			// Instance plus a TG_Stage; the call's outcome is not returned to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			Core.Objects.TG_Stage tGStage = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Stage));
			resourceManager.AddLevelToServer(tGStage);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int UpdateLevelToServer(System.IntPtr L)
	{
		int result;
		try
		{
			// Same layout as AddLevelToServer, routed to the update call.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			Core.Objects.TG_Stage tGStage = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Stage));
			resourceManager.UpdateLevelToServer(tGStage);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddMotifToServer(System.IntPtr L)
	{
		int result;
		try
		{
			// Instance plus a Core.Objects.TG_Motif handed to AddMotifToServer; nothing is pushed.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			Core.Objects.TG_Motif tgMotif = (Core.Objects.TG_Motif)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Motif));
			resourceManager.AddMotifToServer(tgMotif);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int UpdateMotifToServer(System.IntPtr L)
	{
		int result;
		try
		{
			// Same layout as AddMotifToServer, routed to the update call.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			Core.Objects.TG_Motif tgMotif = (Core.Objects.TG_Motif)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Motif));
			resourceManager.UpdateMotifToServer(tgMotif);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int UpFileMotifToServer(System.IntPtr L)
	{
		int result;
		try
		{
			// Same TG_Motif argument again, routed to the file-upload call.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			Core.Objects.TG_Motif tg_Motif = (Core.Objects.TG_Motif)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Motif));
			resourceManager.UpFileMotifToServer(tg_Motif);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ReadLevelFromBinary(System.IntPtr L)
	{
		int result;
		try
		{
			// Takes only a path string besides the instance.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			string path = LuaInterface.ToLua.CheckString(L, 2);
			Core.Objects.TG_Stage o = resourceManager.ReadLevelFromBinary(path);
			// The loaded TG_Stage is pushed as one result, nil if the manager returns null.
			LuaInterface.ToLua.PushObject(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ReadLevelList(System.IntPtr L)
	{
		int result;
		try
		{
			// No arguments beyond the instance; the level titles come back as one string array
			// result.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			string[] levelTitles = resourceManager.ReadLevelList();
			LuaInterface.ToLua.Push(L, levelTitles);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FromFile(System.IntPtr L)
	{
		int result;
		try
		{
			// Order is stage, path, then uid last, unlike the story calls where uid precedes the
			// id.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			Core.Objects.TG_Stage tgstage = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Stage));
			string path = LuaInterface.ToLua.CheckString(L, 3);
			// The uid is checked as a number and truncated to int before the call.
			int uid = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			resourceManager.FromFile(tgstage, path, uid);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadTexture(System.IntPtr L)
	{
		int result;
		try
		{
			// Five values: instance, UITexture, a directory tag and two strings passed as _u and
			// _f in that order.
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			UITexture uiTexture = (UITexture)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UITexture));
			string dirTag = LuaInterface.ToLua.CheckString(L, 3);
			string _u = LuaInterface.ToLua.CheckString(L, 4);
			string _f = LuaInterface.ToLua.CheckString(L, 5);
			resourceManager.LoadTexture(uiTexture, dirTag, _u, _f);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int TLoadTexture(System.IntPtr L)
	{
		int result;
		try
		{
			// Seven values: the five of LoadTexture followed by a load path and an originalPath
			// string.
			LuaInterface.ToLua.CheckArgsCount(L, 7);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			UITexture uiTexture = (UITexture)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UITexture));
			string dirTag = LuaInterface.ToLua.CheckString(L, 3);
			string _u = LuaInterface.ToLua.CheckString(L, 4);
			string _f = LuaInterface.ToLua.CheckString(L, 5);
			string loadPath = LuaInterface.ToLua.CheckString(L, 6);
			string originalPath = LuaInterface.ToLua.CheckString(L, 7);
			resourceManager.TLoadTexture(uiTexture, dirTag, _u, _f, loadPath, originalPath);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DownLoadTexture(System.IntPtr L)
	{
		int result;
		try
		{
			// Seven values: instance, UITexture, url, directory tag, file name, a numeric
			// audioType and a Lua table.
			LuaInterface.ToLua.CheckArgsCount(L, 7);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			UITexture uiTexture = (UITexture)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UITexture));
			string url = LuaInterface.ToLua.CheckString(L, 3);
			string dirTag = LuaInterface.ToLua.CheckString(L, 4);
			string fileName = LuaInterface.ToLua.CheckString(L, 5);
			int audioType = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
			// CheckLuaTable requires a real Lua table at index 7; the table reference is handed on
			// to the manager as is.
			LuaInterface.LuaTable audioTable = LuaInterface.ToLua.CheckLuaTable(L, 7);
			bool b = resourceManager.DownLoadTexture(uiTexture, url, dirTag, fileName, audioType, audioTable);
			// The manager's bool result is returned to Lua as a boolean.
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int HeadIconCopy(System.IntPtr L)
	{
		int result;
		try
		{
			// Passes one URL string to HeadIconCopy and returns nothing.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			string convertUrl = LuaInterface.ToLua.CheckString(L, 2);
			resourceManager.HeadIconCopy(convertUrl);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadLocalTexture(System.IntPtr L)
	{
		int result;
		try
		{
			// Instance, UITexture, directory tag and file name, in that order.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			UITexture uiTexture = (UITexture)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UITexture));
			string dirTag = LuaInterface.ToLua.CheckString(L, 3);
			string fileName = LuaInterface.ToLua.CheckString(L, 4);
			resourceManager.LoadLocalTexture(uiTexture, dirTag, fileName);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadLocalAvaterTexture(System.IntPtr L)
	{
		int result;
		try
		{
			// Unlike LoadLocalTexture, the uid comes first and the UITexture second, so scripts
			// must keep this order.
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			int uid = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			UITexture uiTexture = (UITexture)LuaInterface.ToLua.CheckUnityObject(L, 3, typeof(UITexture));
			string dirTag = LuaInterface.ToLua.CheckString(L, 4);
			string fileName = LuaInterface.ToLua.CheckString(L, 5);
			resourceManager.LoadLocalAvaterTexture(uid, uiTexture, dirTag, fileName);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsHaveFile(System.IntPtr L)
	{
		int result;
		try
		{
			// Returns a Lua boolean telling whether the file named by the string exists, as
			// decided by the manager.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			string url = LuaInterface.ToLua.CheckString(L, 2);
			bool b = resourceManager.IsHaveFile(url);
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ChangePlotRecordFile(System.IntPtr L)
	{
		int result;
		try
		{
			// Five values: instance, old path, new path, file name and bag name, all strings.
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			string oldPath = LuaInterface.ToLua.CheckString(L, 2);
			string newPath = LuaInterface.ToLua.CheckString(L, 3);
			string fileName = LuaInterface.ToLua.CheckString(L, 4);
			string bagName = LuaInterface.ToLua.CheckString(L, 5);
			resourceManager.ChangePlotRecordFile(oldPath, newPath, fileName, bagName);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ChangeRecordFile(System.IntPtr L)
	{
		int result;
		try
		{
			// Instance, a TG_StageStory, then old and new path strings.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			Core.Objects.TG_StageStory story = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_StageStory));
			string oldPath = LuaInterface.ToLua.CheckString(L, 3);
			string newPath = LuaInterface.ToLua.CheckString(L, 4);
			resourceManager.ChangeRecordFile(story, oldPath, newPath);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ChangeLevelRecordFile(System.IntPtr L)
	{
		int result;
		try
		{
			// Same layout as ChangeRecordFile but with a TG_Stage instead of a story.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			Core.Objects.TG_Stage stage = (Core.Objects.TG_Stage)LuaInterface.ToLua.CheckObject(L, 2, typeof(Core.Objects.TG_Stage));
			string oldPath = LuaInterface.ToLua.CheckString(L, 3);
			string newPath = LuaInterface.ToLua.CheckString(L, 4);
			resourceManager.ChangeLevelRecordFile(stage, oldPath, newPath);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ChangeFileName(System.IntPtr L)
	{
		int result;
		try
		{
			// Instance, old path and new file name; nothing is returned.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			string oldpath = LuaInterface.ToLua.CheckString(L, 2);
			string filename = LuaInterface.ToLua.CheckString(L, 3);
			resourceManager.ChangeFileName(oldpath, filename);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SaveAudioFile(System.IntPtr L)
	{
		int result;
		try
		{
			// Twelve values are required, the most of any binding here; a missing or extra value
			// fails this count check before any conversion.
			LuaInterface.ToLua.CheckArgsCount(L, 12);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			// The clip must be a live UnityEngine.AudioClip, checked by CheckUnityObject.
			UnityEngine.AudioClip audioClip = (UnityEngine.AudioClip)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.AudioClip));
			Core.Objects.TG_StageStory stage = (Core.Objects.TG_StageStory)LuaInterface.ToLua.CheckObject(L, 3, typeof(Core.Objects.TG_StageStory));
			string path = LuaInterface.ToLua.CheckString(L, 4);
			// The four timing and count numbers at indices 5 to 8 and the voice id at 9 are each
			// truncated to int, so 1500.9 becomes 1500.
			int startTime = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			int stopTime = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
			int playCount = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
			int repareCount = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
			int voiceId = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 9);
			// The table at index 10 is passed on as a LuaTable reference.
			LuaInterface.LuaTable audioTable = LuaInterface.ToLua.CheckLuaTable(L, 10);
			string uuid = LuaInterface.ToLua.CheckString(L, 11);
			// The last value must be a Lua boolean; luaL_checkboolean raises a Lua error for other
			// types.
			bool isStage = LuaInterface.LuaDLL.luaL_checkboolean(L, 12);
			resourceManager.SaveAudioFile(audioClip, stage, path, startTime, stopTime, playCount, repareCount, voiceId, audioTable, uuid, isStage);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ClearStageAudioPath(System.IntPtr L)
	{
		int result;
		try
		{
			// Takes only the instance and clears the stored audio path list; nothing is returned.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			resourceManager.ClearStageAudioPath();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddStageAudioPath(System.IntPtr L)
	{
		int result;
		try
		{
			// Adds one audio path string; repeated calls each pass their own string.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			string audioPath = LuaInterface.ToLua.CheckString(L, 2);
			resourceManager.AddStageAudioPath(audioPath);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DeletStageAudioFile(System.IntPtr L)
	{
		int result;
		try
		{
			// Deletes by a uuid string; nothing is returned.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			string uuid = LuaInterface.ToLua.CheckString(L, 2);
			resourceManager.DeletStageAudioFile(uuid);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DeletAudioFile(System.IntPtr L)
	{
		int result;
		try
		{
			// Order is uuid, a boolean isStage, then path, different from SaveAudioFile where
			// isStage comes last.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			string uuid = LuaInterface.ToLua.CheckString(L, 2);
			bool isStage = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			string path = LuaInterface.ToLua.CheckString(L, 4);
			resourceManager.DeletAudioFile(uuid, isStage, path);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ClearStageTexturePath(System.IntPtr L)
	{
		int result;
		try
		{
			// Instance only, clearing the stored texture path list.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			resourceManager.ClearStageTexturePath();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddStageTexturePath(System.IntPtr L)
	{
		int result;
		try
		{
			// Adds one texture path string.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			string texturePath = LuaInterface.ToLua.CheckString(L, 2);
			resourceManager.AddStageTexturePath(texturePath);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DeletStageTextureFile(System.IntPtr L)
	{
		int result;
		try
		{
			// Deletes the stage texture named by the path string.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			string path = LuaInterface.ToLua.CheckString(L, 2);
			resourceManager.DeletStageTextureFile(path);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DeletTextureFile(System.IntPtr L)
	{
		int result;
		try
		{
			// File name first, then path, both as strings.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			string fileName = LuaInterface.ToLua.CheckString(L, 2);
			string path = LuaInterface.ToLua.CheckString(L, 3);
			resourceManager.DeletTextureFile(fileName, path);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ParseAudioFile(System.IntPtr L)
	{
		int result;
		try
		{
			// Takes a file path and gives back the parsed AudioClip as one result.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			string filePath = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.AudioClip audioClip = resourceManager.ParseAudioFile(filePath);
			// Push sends the clip as Unity object userdata; a null clip arrives in Lua as nil.
			LuaInterface.ToLua.Push(L, audioClip);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetIOSuuid(System.IntPtr L)
	{
		int result;
		try
		{
			// Takes a URL string; the manager call's outcome is not pushed, so Lua receives no
			// value.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ResourceManager));
			string url = LuaInterface.ToLua.CheckString(L, 2);
			resourceManager.GetIOSuuid(url);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			// Used as the __eq metamethod, so Lua passes the two compared operands at indices 1
			// and 2.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check; if either operand is not a UnityEngine.Object the cast
			// throws and the catch turns it into a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, so an object Unity has destroyed compares
			// equal to null.
			bool b = obj == obj2;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_baseFont(System.IntPtr L)
	{
		// Declared outside the try so the catch can tell whether the instance itself was missing.
		object obj = null;
		int result;
		try
		{
			// Index 1 is the table or userdata being indexed when Lua reads rm.baseFont.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)obj;
			UnityEngine.Font o = resourceManager.baseFont;
			// Pushes the Font as userdata, nil when the field holds null.
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			// With a nil instance, the cast yields null and reading the field throws; the catch
			// then reports the Lua-style message about indexing baseFont on nil instead of the raw
			// exception text.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index baseFont on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_baseFont(System.IntPtr L)
	{
		// Kept outside the try for the same nil-instance reporting as the getter.
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			LuaFramework.ResourceManager resourceManager = (LuaFramework.ResourceManager)obj;
			// For an assignment Lua passes the new value at index 2; it must be a UnityEngine.Font
			// or the check raises an error.
			UnityEngine.Font baseFont = (UnityEngine.Font)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.Font));
			// Writes the field directly; no value is pushed, so result is 0.
			resourceManager.baseFont = baseFont;
			result = 0;
		}
		catch (System.Exception e)
		{
			// A nil instance produces the indexing message; any other failure, such as a wrong
			// value type, reports the exception's own text.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, (obj == null) ? "attempt to index baseFont on a nil value" : e.Message);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LuaFramework_ResourceManager_CompleteLoadingBundle(System.IntPtr L)
	{
		int result;
		try
		{
			// Counts the arguments to choose between an unbound delegate and one bound to a self
			// table.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// The first argument must be a Lua function; a call with no arguments fails here
			// before the count is used.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);
			// With only the function, the delegate calls it without a receiver, e.g.
			// CompleteLoadingBundle(fn).
			if (num == 1)
			{
				System.Delegate d = DelegateFactory.CreateDelegate(typeof(LuaFramework.ResourceManager.CompleteLoadingBundle), func);
				LuaInterface.ToLua.Push(L, d);
			}
			else
			{
				// Any count above one takes this branch: index 2 must be a table, used as self
				// when the delegate calls the function, and values past index 2 are ignored.
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate d2 = DelegateFactory.CreateDelegate(typeof(LuaFramework.ResourceManager.CompleteLoadingBundle), func, self);
				LuaInterface.ToLua.Push(L, d2);
			}
			// Both branches push exactly one delegate, so one result is reported.
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
