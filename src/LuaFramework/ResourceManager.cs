/*
 * Loads Unity asset bundles for UI, effects and textures and keeps a name-keyed cache of loaded
 * prefabs. It also reads, writes, renames and deletes the player's local story, stage, like and
 * voice-record files, and sends story, stage and motif messages to the server. initialize must run
 * first: it opens the UI and Effect bundles synchronously, takes the dynamic atlas and font from
 * the UI bundle, then starts PreLoadingRes, which works through the remaining bundle names and
 * invokes the init callback when the list is empty. _DicBundleRes is shared by the preload,
 * LoadEffectBundle, LoadUIRes and SyncLoadUIRes, so an entry added by one is returned by the
 * others. Story and stage data are stored as Base128 length-prefixed protobuf, so each save method
 * and its read method must keep the same format.
 */
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using System;
using System.Collections;
using ActClient;
using LuaInterface;
using Core.Objects;
using Msg;
using ProtoBuf;


namespace LuaFramework {
    public class ResourceManager : Manager {

        /// <summary>
        /// Callback passed to initialize; CompletePreLoading invokes it once the preload queue has
        /// drained.
        /// </summary>
        private System.Action initCb;
        private Dictionary<string, string> _bundleList = new Dictionary<string, string>();

        /// <summary>
        /// Prefab cache keyed by bundle name, where each bundle holds one asset of the same name.
        /// The preload, LoadEffectBundle, LoadUIRes and SyncLoadUIRes all read it.
        /// </summary>
        private Dictionary<string, UnityEngine.Object> _DicBundleRes = new Dictionary<string, UnityEngine.Object>();

        /// <summary>
        /// Texture cache read by SyncLoadUITexTureRes only when it holds at least one entry;
        /// looking up a missing name then throws KeyNotFoundException.
        /// </summary>
        private Dictionary<string, UnityEngine.Texture> _DicUITexTureBundleRes = new Dictionary<string, UnityEngine.Texture>();

        /// <summary>
        /// Stays loaded for the manager's lifetime because the dynamic atlas, font and battle atlas
        /// textures are loaded from it on demand; OnDestroy unloads it.
        /// </summary>
        private AssetBundle baseUIBundle;
        private AssetBundle baseEffectBundle;

        /// <summary>
        /// Queue of bundle names still to preload. PreLoadingRes always works on index 0 and
        /// removes it when done, so its order sets the load order.
        /// </summary>
        private List<string> preLoadBundle = new List<string>();

        /// <summary>
        /// Held as a float so the progress division in PreLoadingRes is done in floating point
        /// instead of truncating to 0.
        /// </summary>
        private float preLoadingTotalCount = 0;

        private UILoading loadingManager;

        /// <summary>
        /// Stage ids gathered by AddStagesList, sent in one batch by OnNcAddStageToLabel, then
        /// cleared.
        /// </summary>
        List<long> labelName = new List<long>();

        /// <summary>
        /// Names of UI bundles allowed to stay in _DicBundleRes. Only these are preloaded and only
        /// these are kept by SyncLoadUIRes; all other UI is loaded from disk on every request.
        /// </summary>
        private List<string> mCacheableUI = new List<string>(); 

        /// <summary>
        /// Resets the list before filling it, so calling it again does not create duplicates.
        /// </summary>
        private void InitCacheableUI()
        {
            mCacheableUI.Clear();

            mCacheableUI.Add("LevelPlayFinishPanel");
            mCacheableUI.Add("MainMenuPanel");
            mCacheableUI.Add("WealthPanel");
        }

        /// <summary>
        /// Must be called once before any other loader: it sets baseUIBundle, baseEffectBundle,
        /// dynamicAtlas and baseFont, which later methods use without null checks.
        /// </summary>
        public void initialize(System.Action func) {


            InitCacheableUI();
            string uiName = "UI";
            string effectName = "Effect";
            string uiPath = string.Empty;
            string effectPath = string.Empty;


            // Lists every *.unity3d file under Util.DataPath followed by the platform folder. Each
            // of these becomes a preload candidate.
            string[] filePaths = Directory.GetFiles(string.Format("{0}{1}/", Util.DataPath, Util.GetCurPlatform()), "*.unity3d");

            for (int i = 0; i < filePaths.Length; i++)
            {
                // Takes the text after the last "/", so "…/ios/MainMenuPanel.unity3d" becomes
                // "MainMenuPanel.unity3d" and the next step trims it to "MainMenuPanel".
                string name = filePaths[i].Substring(filePaths[i].LastIndexOf("/") + 1,
                    filePaths[i].Length - filePaths[i].LastIndexOf("/") - 1);

                name = name.Substring(0, name.Length - ".unity3d".Length);
                string path = string.Format("file:///{0}{1}{2}{3}", Util.DataPath, Util.GetCurPlatform(), name, ".unity3d");
                _bundleList.Add(name, path);
                preLoadBundle.Add(name);
            }

            // The UI and Effect bundles are read from persistentDataPath/luaframework/<platform>/
            // and opened synchronously from memory. File.ReadAllBytes throws if either file is
            // missing, so initialize fails before the callback is stored.
            uiPath = string.Format("{0}/{1}/{2}/{3}{4}", Application.persistentDataPath, "LuaFramework".ToLower(), Util.GetCurPlatform(), uiName, ".unity3d");
            effectPath = string.Format("{0}/{1}/{2}/{3}{4}", Application.persistentDataPath, "LuaFramework".ToLower(), Util.GetCurPlatform(), effectName, ".unity3d");
            byte[] tempByteUI = File.ReadAllBytes(uiPath);
            baseUIBundle = AssetBundle.CreateFromMemoryImmediate(tempByteUI);
            // Both base bundles are removed from the preload queue because they are already open.
            // List.Remove does nothing if the name was not found on disk.
            preLoadBundle.Remove(uiName);

            byte[] tempByteEffect = File.ReadAllBytes(effectPath);
            baseEffectBundle = AssetBundle.CreateFromMemoryImmediate(tempByteEffect);
            preLoadBundle.Remove(effectName);


            // The atlas prefab must carry a UIAtlas component; CheckDynamicAtlasContainTex and
            // both UpdateBattleAtlas overloads depend on this field.
            UnityEngine.Object atlas = baseUIBundle.Load("DynamicAtlas");
            dynamicAtlas = (atlas as GameObject).GetComponent<UIAtlas>();

            UnityEngine.Object objfont = baseUIBundle.Load("fangZhengCuYuan");
            baseFont = objfont as UnityEngine.Font;
            
            // Must run after baseFont is assigned above, because it requests glyphs from that
            // font.
            FixBrokenWord();

            // Stored before the coroutine starts because StartCoroutine runs PreLoadingRes up to
            // its first yield at once; with an empty queue CompletePreLoading fires inside that
            // call and needs initCb to be set already.
            this.initCb = func;

            // Fixed at the queue length after the base bundles are removed. If it is 0,
            // PreLoadingRes finishes on its empty check before the progress division is reached.
            preLoadingTotalCount = preLoadBundle.Count;
            UILoading.Instance.ClearProgress();
            UILoading.Instance.SetLoadingInfo("正在加载资源");
            StartCoroutine(PreLoadingRes());
        }

        /// <summary>
        /// Character set loaded once from Resources and reused on later FixBrokenWord calls.
        /// </summary>
        private string chineseTxt;
        //解决Font没有中文造成的中文显示成方框问题
        public void FixBrokenWord()
        {
            // The "chinese" TextAsset is loaded only the first time; if it is missing, txtTest is
            // null and ToString throws.
            if(chineseTxt == null)
            {
                TextAsset txtTest = Resources.Load("chinese") as TextAsset;
                chineseTxt = txtTest.ToString();
            }

            // Asks the dynamic font to rasterise every character in the text up front, so those
            // glyphs already exist in the font texture when labels draw them.
            baseFont.RequestCharactersInTexture(chineseTxt);
        }

        public UnityEngine.Font baseFont;

        public void Update()
        {
        }

        /// <summary>
        /// The single completion point for the preload chain. It is reached once, either directly
        /// or from whichever chained coroutine empties the queue.
        /// </summary>
        private void CompletePreLoading() {
            if (initCb != null) {
                initCb();
            }
        }
        #region 同步读取  声音 与特效
        /// <summary>
        /// 加载特效GameObject
        /// </summary>
        public GameObject LoadEffectBundle(string name) {

            // A cache hit returns the stored object without touching disk; if that object is not a
            // GameObject, the "as" cast yields null.
            if (_DicBundleRes.ContainsKey(name)) {
                return _DicBundleRes[name] as GameObject;
            }

            UnityEngine.Object res = null;

            // Resolves to persistentDataPath/luaframework/<platform>/<name>.unity3d. The bundle
            // must contain an asset with the same name as the bundle.
            string fileName = string.Format("{0}/{1}/{2}/{3}{4}", Application.persistentDataPath, "LuaFramework".ToLower(), Util.GetCurPlatform(), name, ".unity3d");
            byte[] temByte = File.ReadAllBytes(fileName);
            AssetBundle bundle = AssetBundle.CreateFromMemoryImmediate(temByte);
            if (bundle == null) {
                return null;
            }
            res = bundle.Load(name);

            // Checked again because the lookup above returned early only on a hit; Add would throw
            // if the key already existed.
            if (!_DicBundleRes.ContainsKey(name)) {
                _DicBundleRes.Add(name, res);
            }

            // Unload(false) frees the bundle's compressed data but keeps the loaded prefab alive,
            // so the cached reference stays valid.
            bundle.Unload(false);

            return (GameObject)res;
        }

        /// <summary>
        /// Returns only cached prefabs and does no loading: before preload it returns null, and
        /// afterwards it returns a value only for the names in mCacheableUI.
        /// </summary>
        public GameObject LoadUIRes(string name) {
            if (_DicBundleRes.ContainsKey(name)) {
                return _DicBundleRes[name] as GameObject;
            }
            return null;
        }

        #endregion

        //新纹理加载方式 
        public void SyncLoadUITexTureRes(UITexture texture, string textureName, string bundelName) {

            // Clears the UITexture's current resource before the new texture is assigned.
            Util.ClearTextureRes(texture);

            // The bundle file is opened only while the texture cache is empty; when the cache has
            // entries, textureName is looked up there and bundelName is ignored.
            if (_DicUITexTureBundleRes.Count == 0) {
                string fileName = string.Format("{0}/{1}/{2}/{3}{4}", Application.persistentDataPath, "LuaFramework".ToLower(), Util.GetCurPlatform(), bundelName, ".unity3d");
                byte[] temByte = File.ReadAllBytes(fileName);
                AssetBundle bundle = AssetBundle.CreateFromMemoryImmediate(temByte);
                if (bundle == null) {
                    return;
                }
                // The explicit cast throws InvalidCastException if the asset is not a Texture; if
                // it is missing, null is assigned.
                Texture tex = (Texture)bundle.Load(textureName);
                texture.mainTexture = tex;

                bundle.Unload(false);
                bundle = null;
            }
            else {
                texture.mainTexture = _DicUITexTureBundleRes[textureName];
            }
        }

        #region 异步加载UI 及 其他关联资源
        /// <summary>
        /// Receives the loaded prefab, or null when the bundle could not be created.
        /// </summary>
        public delegate void CompleteLoadingBundle(GameObject go);

        /// <summary>
        /// 下载UI资源 并且进行关联绑定
        /// </summary>
        public void SyncLoadUIRes(string name, CompleteLoadingBundle cb) {

            UnityEngine.Object res = null;
            if (_DicBundleRes.ContainsKey(name)) {
                res = _DicBundleRes[name];
                cb(res as GameObject);
            } else {
                string fileName = string.Format("{0}/{1}/{2}/{3}{4}", Application.persistentDataPath, "LuaFramework".ToLower(), Util.GetCurPlatform(), name, ".unity3d");
                byte[] temByte = File.ReadAllBytes(fileName);
                AssetBundle bundle = AssetBundle.CreateFromMemoryImmediate(temByte);
                if (bundle == null) {
                    cb(null);
                    return;
                }
                res = bundle.Load(name);
                // Only names in mCacheableUI are cached; any other UI is read from disk each time
                // it is requested.
                if (!_DicBundleRes.ContainsKey(name) && mCacheableUI.Contains(name)) {
                    _DicBundleRes.Add(name, res);
                }
                // The callback runs before Unload(false); that call keeps loaded objects alive, so
                // the order only affects when the bundle data is released.
                cb(res as GameObject);

                bundle.Unload(false);
            }
        }

        /// <summary>
        /// 预加载界面资源
        /// </summary>
        private IEnumerator PreLoadingRes() {

            // An empty queue ends the chain here. This is the branch taken when initialize found
            // no bundles beyond UI and Effect.
            if (preLoadBundle.Count == 0) {
                CompletePreLoading();
                yield break;
            }
            // Already-cached or non-cacheable names are dropped without a load or a progress
            // update. The next coroutine starts synchronously, so a run of skipped names is
            // handled within the same frame.
            if (_DicBundleRes.ContainsKey(preLoadBundle[0]) || !mCacheableUI.Contains(preLoadBundle[0])) {
                preLoadBundle.Remove(preLoadBundle[0]);
                if (preLoadBundle.Count > 0) {
                    StartCoroutine(PreLoadingRes());
                } else {
                    CompletePreLoading();
                }
                yield break;
            }

            string path = string.Format("file://{0}/{1}/{2}/{3}{4}", Application.persistentDataPath, "LuaFramework".ToLower(), Util.GetCurPlatform(), preLoadBundle[0], ".unity3d");
            WWW www = new WWW(path);
            yield return www;
            // A WWW error or a failed bundle creation both lead to the skip branch below; the name
            // is dropped and the chain continues.
            AssetBundle bundle = string.IsNullOrEmpty(www.error) ? AssetBundle.CreateFromMemoryImmediate(www.bytes) : null;
            if (bundle == null) {
                www.Dispose();
                preLoadBundle.Remove(preLoadBundle[0]);
                if (preLoadBundle.Count > 0) {
                    StartCoroutine(PreLoadingRes());
                } else {
                    CompletePreLoading();
                }
                yield break;
            }

            UnityEngine.Object ui = bundle.Load(preLoadBundle[0]);

            if (!_DicBundleRes.ContainsKey(preLoadBundle[0])) {
                _DicBundleRes.Add(preLoadBundle[0], ui);
            }
            bundle.Unload(false);
            preLoadBundle.Remove(preLoadBundle[0]);
            // Progress counts every name removed so far, skipped names included. Example: with 10
            // queued names where the first 7 are skipped and the 8th loads, 2 remain, so progress
            // is (10 − 2) / 10 = 0.8.
            float loadingProgress = ((preLoadingTotalCount - preLoadBundle.Count) / preLoadingTotalCount);
            UILoading.Instance.SetProgress(loadingProgress);
            www.Dispose();
            if (preLoadBundle.Count > 0) {
                StartCoroutine(PreLoadingRes());
            } else {
                CompletePreLoading();
            }

        }

        public void DebugLoadUIRes(string name, CompleteLoadingBundle cb)
        {
        }
        #endregion

        #region  DynamicAtlas的操作

        /// <summary>
        /// Set in initialize from the UI bundle's "DynamicAtlas" prefab; the atlas methods below
        /// use it without a null check.
        /// </summary>
        private UIAtlas dynamicAtlas;



        /// <summary>
        /// 动态图片中是否包含这张图片
        /// </summary>
        public bool CheckDynamicAtlasContainTex(string texName)
        {
            for (var i = 0; i < dynamicAtlas.spriteList.Count; ++i)
            {
                if (dynamicAtlas.spriteList[i].name == texName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 更换场景的特定的图片集
        /// 新加载进来的动态图集 资源在场景中自动替换
        /// 提供给底层框架的图片集替换
        /// </summary>
        public void UpdateBattleAtlas(string atlasTexName, string atlasTextName)
        {
            atlasTexName = atlasTexName.Replace(".png", string.Empty);
            atlasTextName = atlasTextName.Replace(".txt", string.Empty);

            UnityEngine.Object atlasTex = baseUIBundle.Load(atlasTexName);
            if (atlasTex != null)
            {
                // Instantiate copies the bundle texture, and the atlas material uses the copy
                // rather than the bundle asset.
                dynamicAtlas.spriteMaterial.mainTexture = Instantiate(atlasTex) as Texture2D;
            }

            TextAsset atlasText = baseUIBundle.Load(atlasTextName) as TextAsset;
            if (atlasText != null)
            {
                // Sprite coordinates are loaded from the text asset only when it exists;
                // MarkAsChanged lets widgets using the atlas refresh.
                UtilJson.LoadSpriteData(dynamicAtlas, atlasText);
                dynamicAtlas.MarkAsChanged();
            }

            StartCoroutine(_ChangeAtlasTexture());
        }

        /// <summary>
        /// Drives the Lua progress bar after the atlas swap. Unity treats a yielded float like
        /// null, so each yield here waits one frame whatever its value.
        /// </summary>
        private IEnumerator _ChangeAtlasTexture()
        {
            string callBackScript1 = "PrepareAtlasResPanel";
            string callBackFunction1 = "UpdateProgress";
            // Reports 0.02 through 0.70 over 35 frames (35 × 0.02), then jumps to 1 before
            // CompletePrepare is called on PrepareAtlasResCtrl.
            for (int i = 1; i <= 35; ++i)
            {
                yield return Time.deltaTime;
                Util.CallMethod(callBackScript1, callBackFunction1, i * 0.02f);
            }
            Util.CallMethod(callBackScript1, callBackFunction1, 1);
            yield return Time.deltaTime * 3f;
            string callBackScript2 = "PrepareAtlasResCtrl";
            string callBackFunction2 = "CompletePrepare";
            Util.CallMethod(callBackScript2, callBackFunction2);
        }

        /// <summary>
        /// 更换场景的特定的图片集
        /// 新加载进来的动态图集 资源在场景中自动替换
        /// 提供给LUA层的图片集替换
        /// </summary>
        public void UpdateBattleAtlas(LuaTable filePaths)
        {
            var idxLists = new List<string>();
            string file_Path = "{0}.png";
            // Lua arrays start at 1, so indices run 1..Length; each entry gets ".png" appended, so
            // "tex/icon" becomes "tex/icon.png".
            for (var i = 1; i <= filePaths.Length; i++)
            {
                idxLists.Add(string.Format(file_Path, Convert.ToString(filePaths[i])));
            }
            System.IO.FileStream fileStream = null;
            Texture2D[] texRes = new Texture2D[idxLists.Count];
            string texName = string.Empty;
            string[] separator = new string[] { "/", "." };
            for (var i = 0; i < idxLists.Count; i++)
            {
                // Reads the whole file into memory. FileStream throws if the file is missing, and
                // nothing here catches that, so the error reaches the Lua caller.
                fileStream = new System.IO.FileStream(idxLists[i], FileMode.Open, FileAccess.Read);
                fileStream.Seek(0, SeekOrigin.Begin);
                Byte[] buffer = new Byte[(int)fileStream.Length];
                fileStream.Read(buffer, 0, (int)fileStream.Length);
                fileStream.Close();
                fileStream.Dispose();
                fileStream = null;

                // 110×110 is only the initial size; LoadImage replaces it with the decoded image's
                // real dimensions.
                var w = 110;
                var h = 110;
                texRes[i] = new Texture2D(w, h);
                texRes[i].LoadImage(buffer);

                // Splitting on "/" and "." and taking the second-to-last part gives the file's
                // base name. Example: "tex/icon.png" splits to ["tex","icon","png"], giving
                // "icon"; a name with an extra dot such as "a/hero.v2.png" gives "v2".
                string[] strs = idxLists[i].Split(separator, System.StringSplitOptions.None);
                texName = strs[strs.Length - 2];
                texRes[i].name = texName;
            }

            // Packer settings are static, so they apply to every later SZUIAtlasMakerRuntime call
            // as well as this one.
            SZUIAtlasMakerRuntime.unityPacking = true;
            SZUIAtlasMakerRuntime.atlasPadding = 1;
            SZUIAtlasMakerRuntime.UITexturePacker.forceSquareAtlas = true;
            StartCoroutine(TexBatching(texRes));
        }

        /// <summary>
        /// LUA层调用纹理合批
        /// </summary>
        private IEnumerator TexBatching(Texture2D[] texRes)
        {
            WaitForEndOfFrame endOfFrame = new WaitForEndOfFrame();
            string callBackScript1 = "PrepareAtlasResPanel";
            string callBackFunction1 = "UpdateProgress";
            for (int i = 1; i <= 35; ++i)
            {
                yield return endOfFrame;
                Util.CallMethod(callBackScript1, callBackFunction1, i * 0.02f);
            }
            Util.CallMethod(callBackScript1, callBackFunction1, 1);
            yield return Time.deltaTime * 3f;
            // Forces garbage collection on each side of the packing step, which allocates large
            // temporary buffers.
            System.GC.Collect();
            SZUIAtlasMakerRuntime.AddOrUpdate(dynamicAtlas, texRes);
            yield return Time.deltaTime;
            System.GC.Collect();
            string callBackScript2 = "PrepareAtlasResCtrl";
            string callBackFunction2 = "CompletePrepare";
            Util.CallMethod(callBackScript2, callBackFunction2);
        }

        #endregion
        /// <summary>
        /// Unload(false) releases the two base bundles while keeping objects already loaded from
        /// them, such as the atlas, the font and cached prefabs.
        /// </summary>
        private void OnDestroy() {
            baseUIBundle.Unload(false);
            baseEffectBundle.Unload(false);
        }



        //*****************存储数据操作接口***************************************

        

        #region 操作剧情存储数据的相关方法

        public void ChangeTGStory(Msg.PbTGStory story)
        {
            // Converts the protobuf story into the client model and hands it to the Lua PlayerInfo
            // script's ChangeTGStoryCallBack.
            TG_StageStory tgstor = Core.Objects.TG_StageStory.Create(story);

            Util.CallMethod("PlayerInfo", "ChangeTGStoryCallBack", tgstor);
        }

        /// <summary>
        /// Sends the story under packet id 301; any failure during conversion or sending is logged
        /// and not rethrown.
        /// </summary>
        public void NcSubmitStoryToServer(TG_StageStory story) {

            using (System.IO.MemoryStream stream = new System.IO.MemoryStream()) {
                try {
                    Msg.NcSubmitStory msg = new Msg.NcSubmitStory();
                    msg.Strory = story.ToPbStory(story);

                   GameApplication.Instance.SendPacket<NcSubmitStory>(301, msg);
                }
                catch (Exception exception) {
                    ACTDebug.LogException(exception);
                }
            }
        }

        /// <summary>
        /// Same flow as NcSubmitStoryToServer but for a PK story, sent under packet id 351.
        /// </summary>
        public void NcSubmitPKStoryToServer(TG_StageStory story) {

            using (System.IO.MemoryStream stream = new System.IO.MemoryStream()) {
                try {
                    Msg.NcSubmitPkStory msg = new Msg.NcSubmitPkStory();
                    msg.Strory = story.ToPbStory(story);

                    GameApplication.Instance.SendPacket<NcSubmitPkStory>(351, msg);
                }
                catch (Exception exception) {
                    ACTDebug.LogException(exception);
                }
            }
        }


        /// <summary>
        /// Sends the story under packet id 321 and logs a line after the send call returns.
        /// </summary>
        public void NcSaveStory(TG_StageStory story) {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream()) {
                try {
                    Msg.NcSaveStory msg = new Msg.NcSaveStory();
                    msg.Strory = story.ToPbStory(story);

                    GameApplication.Instance.SendPacket<NcSaveStory>(321, msg);
                    ACTDebug.Log("故事保存 消息发出-------========");
                }
                catch (Exception exception) {
                    ACTDebug.LogException(exception);
                }
            }
        }

        /// <summary>
        /// long.Parse throws on text that is not an integer; this call has no try/catch, so the
        /// exception reaches the caller.
        /// </summary>
        public void AddStagesList(string strid)
        {
            long stageid = long.Parse(strid);
            labelName.Add(stageid);
        }

        /// <summary>
        /// Sends every id gathered by AddStagesList together with the label. The list is cleared
        /// only after SendPacket returns, so after an exception the ids stay queued for the next
        /// call.
        /// </summary>
        public void OnNcAddStageToLabel(string labelname)
        {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream()) {
                try {
                    Msg.NcAddStageToLabel msg = new Msg.NcAddStageToLabel();
                    msg.Label = labelname;
                    for (int i = 0;i < labelName.Count;++i)
                    {
                        msg.StageIds.Add(labelName[i]);
                    }
                    GameApplication.Instance.SendPacket<NcAddStageToLabel>(28, msg);
                    labelName.Clear();
                }
                catch (Exception exception) {
                    ACTDebug.LogException(exception);
                }
            }
        }

        /// <summary>
        /// Sends the story's record form (ToPbStoryRecord) under packet id 313.
        /// </summary>
        public void OnNcSaveStoryRecord(TG_StageStory story) {

            using (System.IO.MemoryStream stream = new System.IO.MemoryStream()) {
                try {
                    Msg.NcSaveStoryRecord msg = new Msg.NcSaveStoryRecord();
                    msg.Record = story.ToPbStoryRecord();

                    GameApplication.Instance.SendPacket<NcSaveStoryRecord>(313, msg);
                }
                catch (Exception exception) {
                    ACTDebug.LogException(exception);
                }
            }
        }

        /// <summary>
        /// Maps intpath to a folder under Util.DataPath: 1 and 2 to the player's StoryExport and
        /// StoryDown, 3 to OfficialStorys, 4 to the shared StoryExport, 20 to the player's
        /// StoryMatchExport. Any other value uses Util.DataPath itself. The folder is created if
        /// missing. Example: intpath 1, player "42", name "abc" gives DataPath +
        /// "42/StoryExport/abc.story".
        /// </summary>
        public static string GetStoryFilePath(string name, int intpath, string LocalPlayerID) {
            string path = Util.DataPath;
            if (intpath == 1) {
                path = string.Format("{0}{1}/StoryExport", path, LocalPlayerID);
            }
            else if (intpath == 2) {
                path = string.Format("{0}{1}/StoryDown", path, LocalPlayerID);
            }
            else if (intpath == 3) {
                path = string.Format("{0}OfficialStorys", path);
            }
            else if (intpath == 4) {
                path = string.Format("{0}StoryExport", path);
            }
            else if (intpath == 20) {
                path = string.Format("{0}{1}/StoryMatchExport", path, LocalPlayerID);
            }

            if (!Directory.Exists(path)) {
                Directory.CreateDirectory(path);
            }
            path = string.Format("{0}/{1}.story", path, name);
            return path;
        }

        /// <summary>
        /// Writes the story as Base128 length-prefixed protobuf under its StoryID.
        /// ReadStoryDataFromBinary reads it back with the same prefix style.
        /// </summary>
        public void SaveStoryToBinary(TG_StageStory Story, int intpath, string LocalPlayerID) {
            string strStory = Story.ToString();
			using (System.IO.MemoryStream stream = new System.IO.MemoryStream()) {
                try {

                    ProtoBuf.Serializer.SerializeWithLengthPrefix(stream, Story.ToPb(), PrefixStyle.Base128);
                    // GetBuffer returns the stream's whole internal array, which may be longer
                    // than the data written. The length prefix makes the reader stop after the
                    // message, so any trailing bytes are ignored.
                    var buffer = stream.GetBuffer();

                    string strStoryPath = GetStoryFilePath(Story.StoryID, intpath, LocalPlayerID);

                    File.WriteAllBytes(strStoryPath, buffer);

                    // The waiting indicator is hidden only on success; if anything above throws,
                    // the exception is logged and HideWaiting is not called.
                    Util.CallMethod("WaitingCtrl", "HideWaiting");
                }
                catch (Exception exception) {
                    ACTDebug.LogException(exception);
                }
            }
        }


        /// <summary>
        /// Same as the overload above, except the file is named by fileName instead of the story's
        /// StoryID.
        /// </summary>
        public void SaveStoryToBinary(TG_StageStory Story, int intpath, string LocalPlayerID, string fileName)
        {
            string strStory = Story.ToString();
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                try
                {
                    ProtoBuf.Serializer.SerializeWithLengthPrefix(stream, Story.ToPb(), PrefixStyle.Base128);
                    var buffer = stream.GetBuffer();

                    string strStoryPath = GetStoryFilePath(fileName, intpath, LocalPlayerID);

                    File.WriteAllBytes(strStoryPath, buffer);

                    Util.CallMethod("WaitingCtrl", "HideWaiting");
                }
                catch (Exception exception)
                {
                    ACTDebug.LogException(exception);
                }
            }
        }

        /// <summary>
        /// 删除工程文件
        /// </summary>
        public void DeleteStoryToBinary(string StoryName, int pathtpye, string LocalPlayerID)
        {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                try
                {
                    string filePath = GetPath(StoryName, pathtpye, LocalPlayerID);

                    File.Delete(filePath);
                }
                catch (Exception exception)
                {
                    ACTDebug.LogException(exception);
                }
            }
        }

        /// <summary>
        /// Joins the parts without adding separators, so path must end with "/"; for example "D/",
        /// "a", "txt" gives "D/a.txt".
        /// </summary>
        public void DeleteFileToBinary(string path, string name, string suffixName)
        {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                try
                {
                    string strFilePath = path + name + "." + suffixName;

                    File.Delete(strFilePath);
                }
                catch (Exception exception)
                {
                    ACTDebug.LogException(exception);
                }
            }
        }
        ///<summary>
        ///读取用户自己创作的工程文件
        ///</summary>
        public TG_StageStory ReadStoryDataFromBinary(string name, int pathtpye, string LocalPlayerID) {
            try {

                string strStoryPath = GetPath(name, pathtpye, LocalPlayerID);

                byte[] byt;
                using (FileStream f = new FileStream(strStoryPath, System.IO.FileMode.Open)) {
                    BinaryReader r = new BinaryReader(f);
                    byt = r.ReadBytes((int)f.Length);
                }

                using (System.IO.MemoryStream stream = new System.IO.MemoryStream(byt, 0, byt.Length)) {
                    Msg.PbStoryData pbTgStory = ProtoBuf.Serializer.DeserializeWithLengthPrefix<Msg.PbStoryData>(stream, PrefixStyle.Base128);
                    Core.Objects.TG_StageStory story = Core.Objects.TG_StageStory.Create(pbTgStory);

                    return story;
                }
            }
            catch (Exception ex) {
                ACTDebug.Log(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Uses the same folder mapping as GetStoryFilePath but also accepts 5 for the player's
        /// StoryPKDown, and creates no folder. Any other value gives Util.DataPath + name +
        /// ".story".
        /// </summary>
        private string GetPath(string name,int intpath,string LocalPlayerID)
        {
            string LocalName = string.Empty;
            if (intpath == 1)
            {
                //创造的工程
                LocalName = LocalPlayerID + "/StoryExport/";
            }
            else if (intpath == 2)
            {
                //下载的工程
                LocalName = LocalPlayerID + "/StoryDown/";
            }
            else if (intpath == 5)
            {
                //PK故事
                LocalName = LocalPlayerID + "/StoryPKDown/";
            }
            else if (intpath == 3)
            {
                //模板Story
                LocalName = "OfficialStorys/";
            }
            else if (intpath == 4)
            {
                //官方Story
                LocalName = "StoryExport/";
            }
            else if (intpath == 20)
            {
                //竞技场录像
                LocalName = LocalPlayerID + "/StoryMatchExport/";
            }

            string path = Util.DataPath + LocalName +  name + ".story";
           return path;
        }

        /// <summary>
        ///获取故事文件名
        ///</summary>
        public string[] GetAllStorysName(int pathtpye, string LocalPlayerID) {
            string LoaclName = string.Empty;
            if (pathtpye == 1)
            {
                LoaclName = LocalPlayerID + "/StoryExport/";
            }
            else if (pathtpye == 2)
            {
                LoaclName = LocalPlayerID + "/StoryDown/";
            }
            else if(pathtpye == 5)
            {
                LoaclName = LocalPlayerID + "/StoryPKDown/";
            }
            else if (pathtpye == 3)
            {
                LoaclName = "OfficialStorys/";
            }
            else if (pathtpye == 4)
            {
                LoaclName = "StoryExport/";
            }
            else if (pathtpye == 20)
            {
                LoaclName = LocalPlayerID + "/StoryMatchExport/";
            }
            string path = Util.DataPath + LoaclName;

            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            string[] files = Directory.GetFiles(path, "*.story");
            for (int i = 0; i < files.Length; i++)
            {
                // Removes the folder prefix and the 6 characters of ".story". Example: path
                // "D/42/StoryDown/" and file "D/42/StoryDown/abc.story" give "abc". This relies on
                // GetFiles returning entries that start with path exactly as written.
                files[i] = files[i].Substring(path.Length, files[i].Length - path.Length - 6);
            }
            return files;
        }

        #region 存储 点 赞功能数据
        /// <summary>
        /// modeType 1 writes &lt;player&gt;/Zan/Discuss.zan and 2 writes
        /// &lt;player&gt;/Zan2/Discuss.zan2. Any other value leaves the path empty; creating that
        /// directory throws, and the exception is logged with nothing written.
        /// </summary>
        public void SaveDisZanToBinary(int modeType,DiscussIdsZanData data,string playerId)
        {
             string str = data.ToString();

            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                try
                {
                    ProtoBuf.Serializer.SerializeWithLengthPrefix(stream, data.ToPb(), PrefixStyle.Base128);
                    var buffer = stream.GetBuffer();

                    string strZanDataPath = string.Empty;
                    if (modeType == 1)
                    {
                        strZanDataPath = string.Format("{0}{1}/Zan", Util.DataPath,playerId);
                    }
                    else if (modeType == 2)
                    {
                        strZanDataPath = string.Format("{0}{1}/Zan2", Util.DataPath,playerId);
                    }
                    if (!Directory.Exists(strZanDataPath))
                    {
                        Directory.CreateDirectory(strZanDataPath);
                    }

                    if (modeType == 1)
                    {
                        strZanDataPath = string.Format("{0}/{1}.zan", strZanDataPath, "Discuss");
                    }
                    else if (modeType == 2)
                    {
                        strZanDataPath = string.Format("{0}/{1}.zan2", strZanDataPath, "Discuss");
                    }

                    File.WriteAllBytes(strZanDataPath, buffer);
                }
                catch (Exception exception)
                {
                    ACTDebug.LogException(exception);
                }
            }
        }
        /// <summary>
        ///读取点赞文件
        ///</summary>
        public DiscussIdsZanData ReadZanDataFromBinary(int modeType, string playerId)
        {
            try
            {
                string path = string.Empty;
                if (modeType == 1)
                {
                    path = string.Format("{0}{1}/Zan/{2}.zan", Util.DataPath,playerId, "Discuss");
                }
                else if (modeType == 2)
                {
                    path = string.Format("{0}{1}/Zan2/{2}.zan2", Util.DataPath, playerId, "Discuss");
                }
                byte[] byt;
                using (FileStream f = new FileStream(path, System.IO.FileMode.Open))
                {
                    BinaryReader r = new BinaryReader(f);
                    byt = r.ReadBytes((int)f.Length);
                }

                using (System.IO.MemoryStream stream = new System.IO.MemoryStream(byt, 0, byt.Length))
                {
                    Msg.PbDiscussIdsZanData pbZanDataGroups = ProtoBuf.Serializer.DeserializeWithLengthPrefix<Msg.PbDiscussIdsZanData>(stream, PrefixStyle.Base128);
                    Core.Objects.DiscussIdsZanData data = Core.Objects.DiscussIdsZanData.Create(pbZanDataGroups);
                   
                    return data;
                }
            }
            catch(Exception ex)
            {
                ACTDebug.Log(ex.ToString());
                
                return null;
            }
        }
        #endregion

        #endregion

        #region  操作关卡存储数据的相关方法

        /// <summary>
        /// Writes the stage to streamingAssets/Export/&lt;Name&gt;.stage; FileMode.Create replaces
        /// any existing file of that name. Like the story files, the buffer may carry unused bytes
        /// after the length-prefixed message.
        /// </summary>
        public void SaveLeveToBinary(Core.Objects.TG_Stage stage) {

            string str = stage.ToString();
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream()) {
                try {

                    ProtoBuf.Serializer.SerializeWithLengthPrefix(stream, stage.ToPb(), PrefixStyle.Base128);
                    var buffer = stream.GetBuffer();

                    var strLevelPath = Application.streamingAssetsPath + "/Export/" + stage.Name + ".stage";

                    FileStream fs = new System.IO.FileStream(strLevelPath, FileMode.Create);
                    fs.Write(buffer, 0, buffer.Length);
                    fs.Close();
                }
                catch (Exception exception) {
                    ACTDebug.LogException(exception);
                }
            }
        }

        /// <summary>
        /// Sends the stage to the server under packet id 22; the length-prefixed serialisation
        /// before it is not part of the message sent.
        /// </summary>
        public void AddLevelToServer(Core.Objects.TG_Stage stage)
        {
            string str = stage.ToString();
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                try
                {
                    ProtoBuf.Serializer.SerializeWithLengthPrefix(stream, stage.ToPb(), PrefixStyle.Base128);
                    var buffer = stream.GetBuffer();
                    Msg.NcAddStage msg = new Msg.NcAddStage();
                    msg.Stage = stage.ToPb();
                    ByteBuffer bb = new ByteBuffer();
                    GameApplication.Instance.SendPacket<NcAddStage>(22, msg);
                }
                catch (Exception exception)
                {
                    ACTDebug.LogException(exception);
                }
            }
        }

        /// <summary>
        /// Same flow as AddLevelToServer, sent under packet id 24.
        /// </summary>
        public void UpdateLevelToServer(Core.Objects.TG_Stage stage)
        {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                try
                {
                    ProtoBuf.Serializer.SerializeWithLengthPrefix(stream, stage.ToPb(), PrefixStyle.Base128);
                    var buffer = stream.GetBuffer();
                    Msg.NcUpdateStage msg = new Msg.NcUpdateStage();
                    msg.Stage = stage.ToPb();
                    ByteBuffer bb = new ByteBuffer();
                    GameApplication.Instance.SendPacket<NcUpdateStage>(24, msg);
                }
                catch (Exception exception)
                {
                    ACTDebug.LogException(exception);
                }
            }
        }

        /// <summary>
        /// Sends the motif under packet id 2702; exceptions are logged.
        /// </summary>
        public void AddMotifToServer(Core.Objects.TG_Motif tgMotif)
        {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                try
                {
                    ProtoBuf.Serializer.SerializeWithLengthPrefix(stream, tgMotif.ToPb(), PrefixStyle.Base128);
                    var buffer = stream.GetBuffer();
                    Msg.NcAddMotif msg = new Msg.NcAddMotif();
                    msg.PbMotif = tgMotif.ToPb();
                    ByteBuffer bb = new ByteBuffer();
                    GameApplication.Instance.SendPacket<NcAddMotif>(2702, msg);
                }
                catch (Exception exception)
                {
                    ACTDebug.LogException(exception);
                }
            }
        }

        /// <summary>
        /// Sends the motif under packet id 2704.
        /// </summary>
        public void UpdateMotifToServer(Core.Objects.TG_Motif tgMotif)
        {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                try
                {
                    ProtoBuf.Serializer.SerializeWithLengthPrefix(stream, tgMotif.ToPb(), PrefixStyle.Base128);
                    var buffer = stream.GetBuffer();
                    Msg.NcUpdateMotif msg = new Msg.NcUpdateMotif();
                    msg.PbMotif = tgMotif.ToPb();
                    ByteBuffer bb = new ByteBuffer();
                    GameApplication.Instance.SendPacket<NcUpdateMotif>(2704, msg);
                }
                catch (Exception exception)
                {
                    ACTDebug.LogException(exception);
                }
            }
        }

        /// <summary>
        /// Sends the motif under packet id 2710.
        /// </summary>
        public void UpFileMotifToServer(Core.Objects.TG_Motif tgMotif)
        {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                try
                {
                    ProtoBuf.Serializer.SerializeWithLengthPrefix(stream, tgMotif.ToPb(), PrefixStyle.Base128);
                    var buffer = stream.GetBuffer();
                    Msg.NcSubmitMotif msg = new Msg.NcSubmitMotif();
                    msg.Motif = tgMotif.ToPb();
                    ByteBuffer bb = new ByteBuffer();
                    GameApplication.Instance.SendPacket<NcSubmitMotif>(2710, msg);
                }
                catch (Exception exception)
                {
                    ACTDebug.LogException(exception);
                }
            }
        }

        /// <summary>
        /// Reads one length-prefixed PbTGStage from the file written by SaveLeveToBinary; any
        /// failure is logged and returns null.
        /// </summary>
        public Core.Objects.TG_Stage ReadLevelFromBinary(string name) {
            try {
                using (FileStream stream = File.OpenRead(Application.streamingAssetsPath + "/Export/" + name + ".stage")) {
                    return Core.Objects.TG_Stage.Create(ProtoBuf.Serializer.DeserializeWithLengthPrefix<Msg.PbTGStage>(stream, PrefixStyle.Base128));
                }
            }
            catch (Exception ex) {
                ACTDebug.Log(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns the names of all .stage files in streamingAssets/Export, without folder or
        /// extension, so each can be passed directly to ReadLevelFromBinary.
        /// </summary>
        public string[] ReadLevelList() {
            string[] files = Directory.GetFiles(Application.streamingAssetsPath + "/Export/", "*.stage");
            for (int i = 0; i < files.Length; i++) {
                files[i] = Path.GetFileNameWithoutExtension(files[i]);
            }
            return files;
        }

        #endregion

        #region 加载关卡数据、VIP爬棋子、关卡job
        /// <summary>
        /// 加载关卡数据
        /// </summary>
        public void FromFile(TG_Stage stage, string name, int index) {

            string is_path = string.Empty;
            string platform = "LuaFramework".ToLower();

            if (Application.isMobilePlatform) {
                is_path = Application.persistentDataPath + "/" + platform + "/LadderStage/" + name;
            }

            if (Application.platform == RuntimePlatform.OSXEditor) {
                int position = Application.dataPath.LastIndexOf('/');
                is_path = Application.dataPath.Substring(0, position + 1) + platform + "/LadderStage/" + name;
            }
            // This assignment replaces whatever the platform checks set, so the file is always
            // read from streamingAssetsPath/LadderStage/<name>.
            is_path = Application.streamingAssetsPath + "/LadderStage/" + name;
            StartCoroutine(PreLoadingStage(stage, is_path, index));
        }

        /// <summary>
        /// Waits frame by frame until the WWW request finishes, then decodes the bytes as one
        /// length-prefixed PbTGStage. It fills the given stage in place and passes it and index to
        /// MapPanel.RefreshStage.
        /// </summary>
        private IEnumerator PreLoadingStage(Core.Objects.TG_Stage stage, string filepath, int index) {

            WWW www = new WWW(filepath);
            do {
                yield return null;
            }
            while (!www.isDone);
            yield return www;
            byte[] byt = www.bytes;
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream(byt, 0, byt.Length)) {
                Msg.PbTGStage pbTG = ProtoBuf.Serializer.DeserializeWithLengthPrefix<Msg.PbTGStage>(stream, PrefixStyle.Base128);
                stage.Init(pbTG);
                Util.CallMethod("MapPanel", "RefreshStage", stage, index);
            }
        }
        #endregion

        #region 本地异步加载纹理用于剧情 头像等 

        public void LoadTexture(UITexture texture, string id, string headIconName, string relativePath) {

            string path = string.Empty;
            string pathFlag = string.Empty;

            if (relativePath.Equals("BattleTex")) {
                path = Util.DataPath + relativePath + "/" + headIconName + ".png";
                pathFlag = Util.DataPath + relativePath + "/" + headIconName + ".png";
            }
            else {
                path = "file://" + Application.persistentDataPath + "/" + id + "/" + relativePath + "/" + headIconName + ".png";
                pathFlag = Application.persistentDataPath + "/" + id + "/" + relativePath + "/" + headIconName + ".png";
            }
            TLoadTexture(texture, path, pathFlag, id, headIconName, relativePath);
        }

        /// <summary>
        /// Reads the image at pathFlag and applies it to the UITexture with a starting size chosen
        /// by RelativePath. When the file is missing, it only logs an error and the texture is left
        /// unchanged.
        /// </summary>
        public void TLoadTexture(UITexture texture, string path, string pathFlag, string id, string headIconName, string RelativePath) {

            if (File.Exists(pathFlag)) {
                FileStream f = new FileStream(pathFlag, FileMode.Open);
                BinaryReader r = new BinaryReader(f);
                byte[] byt = r.ReadBytes((int)f.Length);

                // The old texture is cleared before the folder is checked. For a RelativePath not
                // matched below, the UITexture is left empty and its active state is not changed.
                Util.ClearTextureRes(texture);

                Texture2D texCreate;
                if (RelativePath.Equals("HeadIcon") || RelativePath.Equals("HeadIconTemp")) {
                    // The starting size differs per folder: 300×300 for head icons, 450×300 story,
                    // 320×568 plot, 110×110 battle, 786×225 snatch battle. LoadImage resizes each
                    // texture to the decoded image's own size.
                    texCreate = new Texture2D(300, 300, TextureFormat.DXT5, false);
                    texCreate.LoadImage(byt);
                    Texture texve = texCreate;
                    
                    texture.mainTexture = texve;
                    texture.gameObject.SetActive(true);
                }
                else if (RelativePath.Equals("StoryIcon") || RelativePath.Equals("StoryIconTemp")) {
                    texCreate = new Texture2D(450, 300, TextureFormat.DXT5, false);
                    texCreate.LoadImage(byt);
                    Texture texve = texCreate;

                    texture.mainTexture = texve;
                    texture.gameObject.SetActive(true);
                }
                else if (RelativePath.Equals("PlotIcon") || RelativePath.Equals("PlotIconTemp")) {

                    texCreate = new Texture2D(320, 568, TextureFormat.DXT5, false);
                    texCreate.LoadImage(byt);
                    Texture texve = texCreate;

                    texture.mainTexture = texve;
                    texture.gameObject.SetActive(true);
                }
                else if (RelativePath.Equals("BattleTex")) {

                    texCreate = new Texture2D(110, 110, TextureFormat.DXT5, false);
                    texCreate.LoadImage(byt);
                    Texture texve = texCreate;

                    texture.mainTexture = texve;
                    texture.gameObject.SetActive(true);
                }
                else if (RelativePath.Equals("SnatchBattleIconTemp") || RelativePath.Equals("SnatchBattleIcon")) {
                    texCreate = new Texture2D(786, 225, TextureFormat.DXT5, false);
                    texCreate.LoadImage(byt);
                    Texture texve = texCreate;

                    texture.mainTexture = texve;
                    texture.gameObject.SetActive(true);
                }

                //以免没用的纹理会占内存 在下面的过程中进行清除
                texCreate = null;
                r = null;
                f.Close();
                f.Dispose();
                f = null;

            }
            else {
                ACTDebug.LogError(pathFlag + " ：  本地图片没有获取成功 请检查 本地是否有此图片 ");
            }
        }
        #endregion

        #region 下载纹理用于剧情 头像专用  

        /// <summary>
        /// Builds the download URL by inserting "&lt;headIconName&gt;.png" into the format string
        /// from EntryLoader.GetUrl(66), and chooses the save folder the same way as LoadTexture.
        /// Without callBackParam nothing is queued, but true is still returned.
        /// </summary>
        public bool DownLoadTexture(UITexture texture, string id, string headIconName, string relativePath, int priority = 0, LuaInterface.LuaTable callBackParam = null)
        {

            string strRequestURL = string.Empty;
            string savePath = string.Empty;
            string pathFlag = string.Empty;

            string fileTxtName = headIconName + ".png";

            strRequestURL = string.Format(EntryLoader.GetUrl(66), fileTxtName);

            if (relativePath.Equals("BattleTex"))
            {
                pathFlag = Util.DataPath + relativePath + "/" + fileTxtName;
                savePath = Util.DataPath + relativePath + "/";
            }
            else
            {
                pathFlag = Application.persistentDataPath + "/" + id + "/" + relativePath + "/" + fileTxtName;
                savePath = Application.persistentDataPath + "/" + id + "/" + relativePath + "/";
            }

            if (null == callBackParam)
            {
                return true;
            }
            // The download manager gets both the folder and the full file path, together with
            // priority and the Lua callback table.
            LuaHelper.GetDownLoadFileManager().DownloadFile(savePath, pathFlag, strRequestURL, priority, callBackParam, true);
            return true;
        }

        /// <summary>
        /// 头像动态资源本地应对方案
        /// </summary>
        public void HeadIconCopy(string ID)
        {
            string sourceDir = Application.persistentDataPath + "/" + ID + "/HeadIconTemp/";
            string destinationDir = Application.persistentDataPath + "/" + ID + "/HeadIcon/";

            if (!Directory.Exists(destinationDir))
            {
                Directory.CreateDirectory(destinationDir);
            }
            List<string> exceptList = new List<string>();
            Util.CopyDirectory(sourceDir, destinationDir, exceptList);
        }

        /// <summary>
        /// Forwards to SyncLoadUITexTureRes, so texName must exist in the bundle named bundelName
        /// or in the texture cache.
        /// </summary>
        public void LoadLocalTexture(UITexture texture, string texName, string bundelName) 
        {
            SyncLoadUITexTureRes(texture, texName, bundelName);
        }

        /// <summary>
        /// Forwards to SyncLoadUITexTureRes in the same way.
        /// </summary>
        public void LoadLocalAvaterTexture(int type, UITexture texture, string texName, string bundelName) 
        {
            SyncLoadUITexTureRes(texture, texName, bundelName);
        }

        /// <summary>
        /// File.Exists returns false for a null, empty or invalid path instead of throwing.
        /// </summary>
        public bool IsHaveFile(string path)
        {
            if (File.Exists(path))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Renames a stage voice record to &lt;uuid&gt;.record. The old name is localPath when url
        /// is empty, otherwise url.
        /// </summary>
        public void ChangePlotRecordFile(string playerId, string url, string localPath, string uuid)
        {
            string path = string.Empty;

            if (url.Equals(string.Empty))
            {
                path = Util.DataPath + playerId + "/recordAudio/Stage/" + localPath + ".record";
            }
            else
            {
                path = Util.DataPath + playerId + "/recordAudio/Stage/" + url + ".record";
            }

            string newPath = Util.DataPath + playerId + "/recordAudio/Stage/" + uuid + ".record";

            ChangeFileName(path, newPath);
        }

        /// <summary>
        /// Renames the story's opening voice record in the Story folder. The old name is StoryID
        /// when RecordURL is empty, otherwise RecordURL.
        /// </summary>
        public void ChangeRecordFile(TG_StageStory story, string uuid, string playerId)
        {
            string path = string.Empty;

            if (story.RecordURL.Equals(string.Empty))
            {
                path = Util.DataPath + playerId + "/recordAudio/Story/" + story.StoryID + ".record";
            }
            else
            {
                path = Util.DataPath + playerId + "/recordAudio/Story/" + story.RecordURL + ".record";
            }

            string newPath = Util.DataPath + playerId + "/recordAudio/Story/" + uuid + ".record";

            ChangeFileName(path, newPath);
        }

        /// <summary>
        /// Renames the stage's record using VoiceUrl as the old name, inside the Story folder
        /// rather than Stage.
        /// </summary>
        public void ChangeLevelRecordFile(TG_Stage stage, string uuid, string playerId)
        {
            string path = Util.DataPath + playerId + "/recordAudio/Story/" + stage.VoiceUrl + ".record";

            string newPath = Util.DataPath + playerId + "/recordAudio/Story/" + uuid + ".record";

            ChangeFileName(path, newPath);
        }

        /// <summary>
        /// Moves only if the source exists. Any exception, for example when the target name already
        /// exists, is swallowed, so callers cannot tell whether the rename happened.
        /// </summary>
        public void ChangeFileName(string oldpath, string newpath)
        {
            try
            {
                if (IsHaveFile(oldpath))
                {
                    File.Move(oldpath, newpath);
                }
            }
            catch (System.Exception)
            {
            }
        }
        #endregion

        #region 语音用到的方法
        /// <summary>
        /// Saves a recorded clip as LZ4-compressed WAV under &lt;player&gt;/recordAudio, updates
        /// the record length on the story data, then uploads it. A negative index means the story's
        /// opening line and goes to Story/; otherwise it is a plot line and goes to Stage/.
        /// </summary>
        public void SaveAudioFile(AudioClip clip, TG_StageStory storyData, string playerId, int plotId, int index, int stageId, int i, int lenght, LuaInterface.LuaTable callBackParam, string localUUID, bool isNeedUUID)
        {
            string fileName = string.Empty;
            string videoUrl = string.Empty;
            string dic = index < 0 ? "Story/" : "Stage/";

            if (storyData != null)
            {
                if (index >= 0)//剧情
                {
                    // Out-of-range stage, plot or line indices leave videoUrl empty and skip the
                    // length update, so the file name falls back to the generated form below.
                    if (!storyData.PlotDatas.ContainsKey(stageId) || plotId >= storyData.PlotDatas[stageId].PlotDatas.Count ||
                        index >= storyData.PlotDatas[stageId].PlotDatas[plotId].DescDatas.Count)
                    {
                        videoUrl = string.Empty;
                    }
                    else
                    {
                        videoUrl = storyData.PlotDatas[stageId].PlotDatas[plotId].DescDatas[index].VoiceUrl;
                        storyData.PlotDatas[stageId].PlotDatas[plotId].DescDatas[index].RecordLength = lenght;
                    }

                    // With no voice URL the name is built from the ids. Example: story "S1", stage
                    // 3, plot 0, index 2 gives "S1_3_0_2".
                    fileName = videoUrl.Equals(string.Empty) ? string.Format("{0}_{1}_{2}_{3}", storyData.StoryID, stageId, plotId, index) : videoUrl;
                }
                else//开场白
                {
                    fileName = storyData.RecordURL.Equals(string.Empty) ? storyData.StoryID : storyData.RecordURL;

                    storyData.RecordLength = lenght;
                }
            }
            else
            {
                // Without story data the name is a tick string, which is passed to
                // LevelCreateCtrl.SetStageVoiceUrlCallBack so the stage can store it as its voice
                // URL.
                fileName = Util.TimeGetTick();

                Util.CallMethod("LevelCreateCtrl", "SetStageVoiceUrlCallBack", fileName);
            }

            //wav 音频文件
            byte[] wavFileByte = WavUtility.FromAudioClip(clip);

            //文件路径
            string filePath = Util.DataPath + playerId + "/recordAudio/" + dic;
            if (!Directory.Exists(filePath))
            {
                Directory.CreateDirectory(filePath);
            }

            //压缩格式 wav文件
            var compressDataLZ4 = LZ4.compressBuffer(wavFileByte, 9, true);
            filePath = Util.DataPath + playerId + "/recordAudio/" + dic + fileName + ".record";

            // FileMode.Create overwrites an earlier recording of the same name.
            FileStream fileReadStream = new System.IO.FileStream(filePath, FileMode.Create);

            fileReadStream.Write(compressDataLZ4, 0, compressDataLZ4.Length);
            fileReadStream.Close();

            //云服务上执行上传
            if (index >= 0)
            {
                //剧情
                string recordPath = string.Format(Util.DataPath + "{0}/recordAudio/Stage/{1}.record", playerId, fileName);

                UpFile.Instance.NewUploadFile("records", ".record", recordPath, callBackParam, localUUID, isNeedUUID);
            }
            else
            {
                //主剧情
                string recordPath = string.Format(Util.DataPath + "{0}/recordAudio/Story/{1}.record", playerId, fileName);

                UpFile.Instance.NewUploadFile("records", ".record", recordPath, callBackParam, localUUID, isNeedUUID);
            }
        }

        #region 打断后播放声音清理资源使用
        
        /// <summary>
        /// Clears both pending lists, the file names kept here and the numeric ids kept by
        /// SoundManager, without deleting anything.
        /// </summary>
        public void ClearStageAudioPath()
        {
            deletStrPathList.Clear();
            SoundManager.ClearRemovePlotRecordList();
        }

        /// <summary>
        /// Empty strings are ignored. A 1–2 character string is taken as a numeric id for
        /// SoundManager, where "7" becomes 7 and non-digits make Convert.ToInt32 throw. Longer
        /// strings are queued as file names for DeletStageAudioFile.
        /// </summary>
        public void AddStageAudioPath(string path)
        {
            if (path == string.Empty)
            {
                return;
            }
            if (path.Length < 3)
            {
                SoundManager.AddRemovePlotRecordList(Convert.ToInt32(path));
                return;
            }
            deletStrPathList.Add(path);
        }

        /// <summary>
        /// Deletes every queued name from the Stage folder, asks SoundManager to remove its queued
        /// ids, then clears the list so each name is deleted only once.
        /// </summary>
        public void DeletStageAudioFile(string playerId)
        {
            for (int i = 0; i < deletStrPathList.Count; ++i)
            {
                DeletAudioFile(playerId, true, deletStrPathList[i]);
            }
            SoundManager.RemovePlotRecord();
            deletStrPathList.Clear();
        }        

        /// <summary>
        /// isStage selects the Stage/ or Story/ folder; a missing file is skipped without error.
        /// </summary>
        public void DeletAudioFile(string playerId, bool isStage, string fileName)
        {
            string deltaPath = isStage ? "Stage/" : "Story/";

            string path = Util.DataPath + playerId + "/recordAudio/" + deltaPath + fileName + ".record";
            if (IsHaveFile(path))
            {
                File.Delete(path);
            }
        }
        #endregion

        #region 退出关卡编辑器清理纹理使用
        /// <summary>
        /// File names queued by AddStageAudioPath, shared by the audio methods above.
        /// </summary>
        private readonly List<string> deletStrPathList = new List<string>(); //存放需要清除得文件路径
        /// <summary>
        /// Plot image names queued by AddStageTexturePath and removed by DeletStageTextureFile.
        /// </summary>
        private readonly List<string> deletStrTexturePathList = new List<string>(); //存放需要清除得文件路径

        /// <summary>
        /// Drops the queued names without deleting any files.
        /// </summary>
        public void ClearStageTexturePath()
        {
            deletStrTexturePathList.Clear();
        }

        public void AddStageTexturePath(string path)
        {
            deletStrTexturePathList.Add(path);
        }

        /// <summary>
        /// Deletes each queued image from the player's PlotIcon folder, then clears the list.
        /// </summary>
        public void DeletStageTextureFile(string playerId)
        {
            for (int i = 0; i < deletStrTexturePathList.Count; ++i)
            {
                DeletTextureFile(playerId, deletStrTexturePathList[i]);
            }
            deletStrTexturePathList.Clear();
        }

        /// <summary>
        /// Builds &lt;DataPath&gt;&lt;player&gt;/PlotIcon/&lt;fileName&gt;.png and deletes the file
        /// only if it exists.
        /// </summary>
        public void DeletTextureFile(string playerId, string fileName)
        {
            string path = Util.DataPath + playerId + "/PlotIcon/" + fileName + ".png";
            if (IsHaveFile(path))
            {
                File.Delete(path);
            }
        }
        #endregion
        #region 解析用户本地的语音文件 并且播放
        /// <summary>
        /// Reverses SaveAudioFile: reads the .record file, decompresses the LZ4 data and builds an
        /// AudioClip from the WAV bytes. Any failure shows a tip through the Lua Game script, logs
        /// it and returns null.
        /// </summary>
        public AudioClip ParseAudioFile(string filePath)
        {
            try
            {
                byte[] compressDataLz4;
                using (FileStream f = new FileStream(filePath, System.IO.FileMode.Open))
                {
                    BinaryReader r = new BinaryReader(f);
                    compressDataLz4 = r.ReadBytes((int)f.Length);
                }

                byte[] clipData = LZ4.decompressBuffer(compressDataLz4, true, 0);

                float[] sampleData = new float[clipData.Length];
                AudioClip parseClip = WavUtility.ToAudioClip(clipData, 0, "wav");

                return parseClip;
            }
            catch
            {
                string log = "语音文件 解析失败！！";
                Util.CallMethod("Game", "TipsInfoMessage", log);
                ACTDebug.LogError(log);
                return null;
            }
        }
        #endregion
        #endregion

        #region 苹果当前设备uuid并且上报服务器
        /*
        * 获取苹果唯一标识符
        */
        public void GetIOSuuid(string uuid)
        {
            UpFile.Instance.YOnUpLoginAccount(uuid, uuid);
        }
        #endregion
    }
}
