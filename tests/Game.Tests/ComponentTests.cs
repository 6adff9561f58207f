using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml;
using ActClient;
using ActDebug;
using Core.Objects;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // The front-end components, driven as the engine drives them (objects, components, frames) and as Lua calls them.
    [Collection("Engine")]
    public class ComponentTests : IDisposable
    {
        /// <summary>
        /// Binding flags for the private and static members that the tests read or reset by
        /// reflection, such as ShowLog.content, DebugOutput.items and LuaManager.lua.
        /// </summary>
        static readonly BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance;
        /// <summary>
        /// A fresh folder for each test instance, handed to FrameDriver.Configure as the cache and
        /// deleted with its contents in Dispose.
        /// </summary>
        readonly string cache = Path.Combine(Path.GetTempPath(), "uic_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Start values of the writable static fields of TG_TimeDefine, taken in the constructor
        /// and written back in Dispose, because several tests shorten these times.
        /// </summary>
        readonly Dictionary<FieldInfo, object> times = new Dictionary<FieldInfo, object>();
        LuaManager lua;

        // The Lua side, after the shipped Logic/Game: each call of a Game function is logged "Name(args)" and its
        // arguments kept.
        const string Script = @"
Rec = { log = {}, args = {} }
function Rec.Log() return table.concat(Rec.log, ';') end
function Rec.Args(k) return table.unpack(Rec.args[k]) end
local function def(t, name)
  t[name] = function(...)
    local a = {}
    for i, v in ipairs({ ... }) do a[i] = type(v) == 'userdata' and 'obj' or tostring(v) end
    Rec.log[#Rec.log + 1] = name .. '(' .. table.concat(a, ',') .. ')'
    Rec.args[name] = { ... }
  end
end
Game = {}
for _, n in ipairs({ 'SetStepIdData', 'ShowGuide', 'CloseGuide', 'SendGuideStepToServer', 'OnDrag', 'OnClick', 'OnRemoveTipsGrid', 'TimeUp', 'OnPanel' }) do def(Game, n) end";

        public ComponentTests()
        {
            Reset();
            string src = TestEngine.Src;
            FrameDriver.Configure(src, Path.Combine(src, "StreamingAssets"), cache);
            new GameObject("GameManager");   // the scene's object that carries the managers
            // Only assignable fields are recorded, because constants and readonly fields could not
            // be written back through SetValue.
            foreach (FieldInfo f in typeof(TG_TimeDefine).GetFields(BindingFlags.Public | BindingFlags.Static))
                if (!f.IsLiteral && !f.IsInitOnly) times[f] = f.GetValue(null);
        }

        public void Dispose()
        {
            if (lua != null) lua.Close();
            Reset();
            foreach (KeyValuePair<FieldInfo, object> kv in times) kv.Key.SetValue(null, kv.Value);
            // Turns off ACTDebug's private writeLogFile flag before its log file is deleted, so
            // that the next test starts without file logging.
            typeof(ACTDebug).GetField("writeLogFile", Any).SetValue(null, false);
            ACTDebug.DellLogTxt();
            Directory.Delete(cache, true);
        }

        /// <summary>
        /// Shared by the constructor and Dispose, so each test starts and ends with reset engine
        /// state and with Util.IsShow false, which the input test toggles.
        /// </summary>
        static void Reset()
        {
            TestEngine.Reset();
            Util.IsShow = false;
        }


        void StartLua()
        {
            TestEngine.CopyLua();
            // The recorder is written into the bundle cache as uic.lua, so that lua.DoFile("uic")
            // finds it the way it finds a shipped file.
            File.WriteAllText(Util.BundleCachePath + "lua/uic.lua", Script);
            lua = AppFacade.Instance.AddManager<LuaManager>("LuaScriptMgr");
            lua.InitStart();
            // Logic/Game runs first and uic second, so the recorder's Game table replaces the one
            // the shipped script defines; in the other order the real functions would stay in
            // place.
            lua.DoFile("Logic/Game");
            lua.DoFile("uic");
        }

        /// <summary>
        /// Rec.Log joins the recorded calls with ';', for example "OnPanel(obj);OnPanel(obj)"; it
        /// stays empty until some Game function is called.
        /// </summary>
        string LuaLog() { return (string)lua.CallFunction("Rec.Log")[0]; }

        // a bundle as the update leaves it in the cache: a plain file, the shipped one, or else one whose prefab is a
        // blank placeholder
        void Bundle(string name)
        {
            // The shipped copy is always read from the Android folder, whatever platform
            // Util.GetCurPlatform names for the cache path.
            string path = string.Format("{0}/luaframework/{1}/{2}.unity3d", Application.persistentDataPath, Util.GetCurPlatform(), name);
            string shipped = Path.Combine(TestEngine.Src, "StreamingAssets", "luaframework", "Android", name + ".unity3d");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // File.Copy without overwrite throws if the file already exists, so each bundle name
            // is set up only once per test.
            if (File.Exists(shipped)) File.Copy(shipped, path);
            else File.WriteAllText(path, "prefab " + name);
        }

        /// <summary>
        /// The parent setter keeps the world position; with a parent at the origin, the child's
        /// local position stays zero.
        /// </summary>
        static GameObject Child(GameObject parent, string name)
        {
            GameObject go = new GameObject(name);
            go.transform.parent = parent.transform;
            return go;
        }

        /// <summary>
        /// Tagged MainCamera and given an enabled Camera, so Camera.main finds it; the loading
        /// panel and the panel manager are expected to parent their UI under it.
        /// </summary>
        static Transform MainCamera()
        {
            GameObject go = new GameObject("Camera");
            go.tag = "MainCamera";
            go.AddComponent<Camera>();
            return go.transform;
        }

        /// <summary>
        /// Steps (int)(s * 60) + 2 frames: 0.45 gives 29, 0.2 gives 14 and 1 gives 62; successive
        /// calls add up, so the waits within a test are cumulative.
        /// </summary>
        static void Seconds(float s) { FrameDriver.Run((int)(s * 60) + 2); }

        // ---- logs ----

        [Fact]
        public void LogWriteCollectsCoreAndEngineLogsIntoTheCacheFileAndDeletesIt()
        {
            string file = Util.BundleCachePath + "logInfo.txt";
            Util.OpenLogWrite();
            ILog core = new NLog.CLog();
            core.Warn("core {0}", 1);
            Debug.LogError("engine failed");
            Debug.Log("plain engine log");
            Util.RefreshLogWrite();
            ACTDebug.Log("second");
            Util.RefreshLogWrite();

            string text = File.ReadAllText(file);
            Assert.Contains("core 1", text);
            Assert.Contains("engine failed", text);
            // A plain Debug.Log is expected to stay out of the file, while a core warning and an
            // engine error go in.
            Assert.DoesNotContain("plain engine log", text);
            // Counts occurrences by splitting: one "second" gives two parts, so the second
            // RefreshLogWrite must not write the line again.
            Assert.Equal(1, text.Split("second").Length - 1);
            Assert.Contains("core 1", string.Concat(Util.ReturnAllLog()));
            Util.DellLogTxt();
            Assert.False(File.Exists(file));
            // After DellLogTxt, ReturnAllLog is expected to give a single empty string.
            Assert.Equal(new[] { "" }, Util.ReturnAllLog());
        }

        [Fact]
        public void OnScreenLogsKeepTheMessagesTheyAreHanded()
        {
            ShowLog.Init();
            ShowLog log = ShowLog.GetInstance();
            log.Log("a");
            log.CloseLog();
            log.Log("hidden");
            log.OpenLog();
            log.Log("b");
            // The message logged while the log was closed is not kept; the content starts with the
            // panel's fixed first line.
            Assert.Equal("开始启动\na\nb", typeof(ShowLog).GetField("content", Any).GetValue(log));
            ShowLog.SelfDestroy();
            Assert.Null(ShowLog.GetInstance());

            // items is a static list, so it is cleared before and after the check to keep other
            // tests' entries out of the comparison.
            var items = (System.Collections.IList)typeof(DebugOutput).GetField("items", Any).GetValue(null);
            items.Clear();
            new GameObject("debug").AddComponent<DebugOutput>();
            Debug.Log("engine says");
            DebugOutput.Push("pushed", LogType.Error);
            List<string> messages = new List<string>();
            foreach (object item in items) messages.Add((string)item.GetType().GetField("message").GetValue(item));
            // the handler is on both the main and the threaded log callback, and the engine calls both
            Assert.Equal(new[] { "ActDebug.DebugOutput Awake()", "engine says", "engine says", "pushed" }, messages);
            items.Clear();
        }

        // ---- timers ----

        [Fact]
        public void GameTimersFireAtTheirTimesRepeatAndStopOnDispose()
        {
            GameTimerManager timers = new GameObject("timers").AddComponent<GameTimerManager>();
            List<string> fired = new List<string>();
            // a later, shorter timer fires before an earlier, longer one
            timers.AddTimer(0.5f, () => fired.Add("once@" + Math.Round(Time.time, 1)));
            timers.AddTimerRepeat(0.2f, () => fired.Add("repeat"));
            Seconds(0.45f);
            // After 29 frames the 0.2 s repeat has fired twice and the 0.5 s timer has not fired
            // yet.
            Assert.Equal(new[] { "repeat", "repeat" }, fired);
            Seconds(0.2f);
            // Fourteen more frames pass 0.5 s, and Time.time at the moment of the call rounds to
            // 0.5.
            Assert.Contains("once@0.5", fired);
            timers.Disponse();
            int count = fired.Count;
            Seconds(1f);
            // After Disponse, a further 62 frames add no calls.
            Assert.Equal(count, fired.Count);
        }

        [Fact]
        public void AltaZaTimerCallsEachIntervalUntilStoppedOrDestroyed()
        {
            int a = 0, b = 0;
            AltaZa.Timer ta = AltaZa.Timer.Create(0.25f, () => a++);
            AltaZa.Timer tb = AltaZa.Timer.Create(0.1f, () => b++);
            ta.StartTimer();
            tb.StartTimer();
            Seconds(0.55f);
            // 0.55 s covers two 0.25 s intervals.
            Assert.Equal(2, a);
            ta.StopTimer();
            AltaZa.Timer.Destroy(tb);
            int bAtStop = b;
            Seconds(1f);
            Assert.Equal(2, a);
            Assert.Equal(bAtStop, b);
            // The 0.1 s timer fired at least five times before it was destroyed, and neither timer
            // fires after being stopped or destroyed.
            Assert.True(bAtStop >= 5);
        }

        // ---- loading panel ----

        [Fact]
        public void LoadingPanelShowsProgressPromptsForTheDownloadAndRetryAndDestroysItself()
        {
            Transform camera = MainCamera();
            List<string> clicks = new List<string>();

            UILoading ui = UILoading.Instance;
            // The singleton is expected to be created under the main camera made above, with both
            // prompts hidden.
            Assert.Same(camera, ui.transform.parent);
            Assert.False(ui.UpdateTips.activeSelf || ui.UpdateFailTips.activeSelf);
            ui.SetProgress(0.456f);
            ui.ShowDownloadPorgress(524288, 2097152);
            // 0.456 is shown rounded as 46%; 524288 and 2097152 bytes are 0.5 and 2.0 MB at 1024 ×
            // 1024 bytes per MB.
            Assert.Equal("46%", ui.UpdateProgressLb.text);
            Assert.Equal("0.5MB/2.0MB", ui.LoadingInfo.text);
            UILoading.Instance.ShowDownloadTips(1536, go => clicks.Add("download:" + go.name));
            Assert.True(ui.UpdateTips.activeSelf);
            // 1536 bytes is shown as 1.5KB, since 1536 / 1024 = 1.5.
            Assert.Contains("1.5KB", ui.UpdateTipsContent.text);
            ui.ConfirmUpdateBtn.SendMessage("OnClick");
            UILoading.Instance.HideDownloadTips();
            Assert.False(ui.UpdateTips.activeSelf);
            UILoading.Instance.UpdateFailed(go => clicks.Add("retry:" + go.name));
            Assert.True(ui.UpdateFailTips.activeSelf);
            ui.ReDownloadBtn.SendMessage("OnClick");
            // Each button's OnClick is expected to hand the button object to the callback, so the
            // recorded names are the buttons' names.
            Assert.Equal(new[] { "download:ConfirmBtn", "retry:ReDownloadBtn" }, clicks);

            GameObject panel = ui.gameObject;
            UILoading.Instance.SelfDestroy();
            // After 8 frames the panel still exists and after 14 more it is gone, so SelfDestroy
            // removes it with a delay that falls between the two checks.
            Seconds(0.1f);
            Assert.True(panel != null);
            Seconds(0.2f);
            Assert.True(panel == null);
        }

        // ---- panels and guide (Lua) ----

        [Fact]
        public void PanelManagerOpensPanelsFromTheUIBundleUnderTheCameraAndClosesThem()
        {
            Transform camera = MainCamera();
            StartLua();
            AppFacade.Instance.AddManager<ResourceManager>("ResourceManager");
            PanelManager panels = AppFacade.Instance.AddManager<PanelManager>("PanelManager");
            Bundle("BagPanel");
            Bundle("MainMenuPanel");
            // CreatePanel takes a LuaFunction, so the manager's private LuaState is read by
            // reflection to look up Game.OnPanel.
            LuaState state = (LuaState)typeof(LuaManager).GetField("lua", Any).GetValue(lua);

            panels.CreatePanel("BagPanel", state.GetFunction("Game.OnPanel"));
            GameObject bag = camera.FindChild("BagPanel").gameObject;
            Assert.NotNull(bag.GetComponent<LuaBehaviour>());
            // Rec.Args gives the arguments of the last OnPanel call, which is expected to be the
            // new panel object itself.
            Assert.Same(bag, lua.CallFunction("Rec.Args", "OnPanel")[0]);
            Assert.True(panels.PanelIsOpened("BagPanel"));

            bag.SetActive(false);
            Assert.False(panels.PanelIsOpened("BagPanel"));
            // Opening a hidden panel again reactivates the same object instead of loading a second
            // copy, and OnPanel is called again.
            panels.CreatePanel("BagPanel", state.GetFunction("Game.OnPanel"));
            Assert.True(bag.activeSelf);
            Assert.Equal(1, camera.childCount);
            Assert.Equal("OnPanel(obj);OnPanel(obj)", LuaLog());

            panels.CreatePanel("MainMenuPanel", state.GetFunction("Game.OnPanel"));
            GameObject menu = camera.FindChild("MainMenuPanel").gameObject;
            // Destruction is queued, so a frame must pass before the destroyed panel compares
            // equal to null; BagPanel is expected to go, not the menu that was opened last.
            panels.DestroyCurrentPanel();
            FrameDriver.Tick();
            Assert.True(bag == null);
            Assert.True(menu != null);
            panels.ClosePanel("MainMenuPanel");
            // An unknown name is expected to be ignored without throwing.
            panels.ClosePanel("NoSuchPanel");
            FrameDriver.Tick();
            Assert.True(menu == null);
            Assert.False(panels.PanelIsOpened("MainMenuPanel"));
        }

        [Fact]
        public void GuideTakesItsStepsFromTheGuideConfigAndDrivesTheLuaGuide()
        {
            StartLua();
            GuideManager guide = AppFacade.Instance.AddManager<GuideManager>("GuideManager");
            EntryLoader loader = AppFacade.Instance.AddManager<EntryLoader>("EntryLoader");
            // One frame passes so the new managers receive what FrameDriver sends on a frame, such
            // as Start, before the config is parsed.
            FrameDriver.Tick();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<GuideConfigs>" +
                Step(1, 1, "100", 0) + Step(1, 2, "100", 1) + Step(2, 1, "200", 1) + "</GuideConfigs>");
            foreach (XmlNode n in doc.DocumentElement.ChildNodes) loader.ParseGuideConfigEntry(n);

            guide.CurrStep(0, 0, 100);
            guide.CurrUiName("MainMenuPanel");
            guide.StartGuide();
            // With module 100 current on MainMenuPanel, the guide is expected to pick panel 2 step
            // 1, whose showPanel is MainMenuPanel.
            Assert.Equal(new object[] { 2, 1 }, new object[] { guide.UIid, guide.stepId });
            object[] args = lua.CallFunction("Rec.Args", "SetStepIdData");
            Assert.Equal(2, ((GuideStepInfo)args[0]).uiPanelId);
            Assert.Equal("200", ((GuideInfo)args[1]).systemModule);
            guide.NextGuide();
            guide.CurrUiName("BagPanel");
            guide.UIid = 0;
            guide.StartGuide();
            // SetStepIdData receives the step and guide objects, logged as obj; the server call
            // carries true, 2, 2 and module 200.
            Assert.Equal("SetStepIdData(obj,obj);ShowGuide();SendGuideStepToServer(true,2,2,200);CloseGuide()", LuaLog());
        }

        static string Step(int panel, int step, string module, int isOver)
        {
            // isOver goes into systemModuleIsOver, and panel 1 shows on BagPanel while any other
            // panel shows on MainMenuPanel; all other attributes are fixed.
            return string.Format("<GuideConfig uiPanelId='{0}' stepid='{1}' des='d' despos='0|0' buttonPath='A/B' movePos='0|0|0|0' line='-1' " +
                "sound='' icon2='' systemModule='{2}' systemModuleIsOver='{3}' operationType='0' operationFunc='-1' isForced='0' showPanel='{4}' />",
                panel, step, module, isOver, panel == 1 ? "BagPanel" : "MainMenuPanel");
        }

        // ---- effects ----

        [Fact]
        public void EffectsPlayFromTheEffectBundleReturnToTheCacheAndClear()
        {
            Transform root = new GameObject("EffectRoot").transform;
            ResourceManager res = AppFacade.Instance.AddManager<ResourceManager>("ResourceManager");
            EffectManager effects = AppFacade.Instance.AddManager<EffectManager>("EffectManager");
            effects.Init();
            // The flight takes 0.5 s here, so 26 frames are too few and 40 are enough.
            TG_TimeDefine.BirdFlyTime = 0.5f;
            Bundle("Effect");
            GameObject prefab = res.LoadEffectBundle("Effect");
            // the shipped effect prefab carries its EffectObject; the flight tweens it points at are added here
            EffectObject fx = prefab.GetComponent<EffectObject>();
            fx.tweenPos = prefab.AddComponent<TweenPosition>();
            fx.tweenRotation = prefab.AddComponent<TweenRotation>();
            // Added components start enabled, so both tweens are switched off here and only
            // PlayForwardToTarget sets them going.
            fx.tweenPos.enabled = fx.tweenRotation.enabled = false;

            EffectObject e = effects.PlayEffect("Effect", new Vector3(1, 2, 0));
            // Ids are expected to count from 100: the first effect gets 100 and the second live
            // one gets 101.
            Assert.Equal(100, e.effectId);
            Assert.Equal(new Vector3(1, 2, 0), e.transform.position);
            Assert.Same(root, e.transform.parent);
            e.from = Vector3.zero;
            e.to = new Vector3(300, -200, 0);
            e.PlayForwardToTarget(false, 0f);
            Seconds(0.4f);
            Assert.True(e.gameObject.activeSelf);
            Assert.NotEqual(e.to, e.transform.localPosition);
            Seconds(0.2f);
            // Once the flight ends, the effect sits at its target and is hidden, which returns it
            // to the cache.
            Assert.False(e.gameObject.activeSelf);
            Assert.Equal(e.to, e.transform.localPosition);

            // A hidden effect is reused, so the next PlayEffect gives back the same object.
            Assert.Same(e, effects.PlayEffect("Effect", Vector3.zero));
            EffectObject second = effects.PlayEffect("Effect", Vector3.zero);
            Assert.Equal(101, second.effectId);
            effects.DestroyEffect(second.effectId);
            effects.ClearEffectCache();
            // Destroy is queued, so one frame passes before both effects compare equal to null and
            // EffectRoot has no children left.
            FrameDriver.Tick();
            Assert.True(e == null && second == null);
            Assert.Equal(0, root.childCount);
        }

        // ---- item animator ----

        // an item as its prefab makes it: a sprite child, a drop path and the two absorb tweens, all set before Awake
        static TG_ItemAnimator Item()
        {
            GameObject go = new GameObject("item");
            // AddComponent only activates a MonoBehaviour on an object that is active in the
            // hierarchy, so Awake is held back until SetActive(true) below.
            go.SetActive(false);
            Child(go, "sprite").AddComponent<UISprite>().depth = 5;
            TG_ItemAnimator a = go.AddComponent<TG_ItemAnimator>();
            a.OriTweenPosArray = new TweenPosition[0];
            a.OriTweenScaleArray = new TweenScale[0];
            a.mMovePath = go.AddComponent<iTweenPath>();
            TweenAxisValue x = go.AddComponent<TweenAxisValue>(), y = go.AddComponent<TweenAxisValue>();
            // The second absorb tween works along Y, while x keeps its default axis.
            y.Direction = TweenAxisValue.Axis.Y;
            x.enabled = y.enabled = false;
            a.BeAbsorbedTween = new[] { x, y };
            go.SetActive(true);
            return a;
        }

        static void BlackHoleTimes()
        {
            // Short black-hole phases and a large fall acceleration let the animations finish
            // within a few simulated seconds; Dispose restores the original values.
            TG_TimeDefine.BlockHoleItemLargenTime = 0.2f;
            TG_TimeDefine.BlockHoleItemRotationTime = 0.2f;
            TG_TimeDefine.BlockHoleItemDisappearTime = 0.2f;
            TG_TimeDefine.FreeFallAcceleration = 5000f;
        }

        [Fact]
        public void ItemDropsAlongItsPathHidesAndShows()
        {
            BlackHoleTimes();
            TG_ItemAnimator a = Item();
            // Activator is called with nonPublic true, so a constructor that is not public still
            // works.
            TG_Item item = (TG_Item)Activator.CreateInstance(typeof(TG_ItemBlank), true);
            item.DropPaths.Add(new Vec2(2, -1));
            item.DropPaths.Add(new Vec2(2, 0));
            item.DropPaths.Add(new Vec2(2, 3));
            item.DelayDrop = 0.1f;
            a.Drop(item, true);
            // After 5 frames the 0.1 s DelayDrop has not passed, so the item has not moved.
            Seconds(0.05f);
            Assert.Equal(Vector3.zero, a.transform.localPosition);
            Seconds(1f);
            // The path ends at cell (2,3), which is expected at (220, -330), and the iTween that
            // drove the drop is removed once it is done.
            Assert.Equal(new Vector3(220, -330, 0), a.transform.localPosition);
            Assert.Null(a.GetComponent<iTween>());

            a.Hide(0.1f);
            FrameDriver.Tick();
            // One frame after Hide(0.1) the scale is still one; 8 frames later it is zero.
            Assert.Equal(Vector3.one, a.transform.localScale);
            Seconds(0.1f);
            Assert.Equal(Vector3.zero, a.transform.localScale);
            a.Show(0f);
            FrameDriver.Tick();
            Assert.Equal(Vector3.one, a.transform.localScale);

            // a drop path of one point is not played
            List<LogType> logs = new List<LogType>();
            Application.RegisterLogCallback((text, stack, type) => logs.Add(type));
            // Only the first point is left in DropPaths.
            item.DropPaths.RemoveRange(1, 2);
            a.Drop(item, true);
            Seconds(0.2f);
            // An exception during the single-point drop would reach the callback as
            // LogType.Exception.
            Assert.DoesNotContain(LogType.Exception, logs);
        }

        [Fact]
        public void ItemShakesIsRefusedASwapAndBouncesWithTheShippedTemplates()
        {
            StartLua();
            BlackHoleTimes();
            TG_ItemAnimator a = Item();

            a.Shake(new Vector3(0, 10, 0), Vector3.zero, 0.1f);
            Seconds(0.5f);
            Assert.NotNull(a.GetComponent<TweenPosition>());
            Seconds(0.8f);
            Assert.Equal(new Vector3(0, -2, 0), a.transform.localPosition);
            // The shake's TweenPosition is still there after 0.5 s; 0.8 s later it is gone and the
            // item rests at (0, -2, 0).
            Assert.Null(a.GetComponent<TweenPosition>());

            a.CanNotSwapAni(0.2f, 0f, 1);
            Seconds(0.1f);
            Assert.NotEqual(Vector3.one, a.transform.localScale);
            Seconds(0.3f);
            // The refused swap ends with the item at (30, -2, 0), its scale back to one and no
            // TweenScale left.
            Assert.Equal(new Vector3(30, -2, 0), a.transform.localPosition);
            Assert.Equal(Vector3.one, a.transform.localScale);
            Assert.Null(a.GetComponent<TweenScale>());

            a.ScaleBounce(0f);
            Seconds(0.1f);
            Assert.NotNull(a.GetComponent<TweenScale>());
            Seconds(0.3f);
            Assert.Equal(Vector3.one, a.transform.localScale);
            Assert.Null(a.GetComponent<TweenScale>());
        }

        [Fact]
        public void ItemIsAbsorbedByTheBlackHoleAndTheBlackHoleDetonatesWithTheShippedTemplates()
        {
            StartLua();
            BlackHoleTimes();
            TG_ItemAnimator a = Item();

            a.BeAbsorbedByBlackHole(0.3f, 3, 2, 0.1f);
            Seconds(0.2f);
            Assert.NotNull(a.GetComponent<TweenScale>());
            Seconds(0.4f);
            // BeAbsorbedByBlackHole(0.3, 3, 2, 0.1) ends with the item at (330, -220, 0) at full
            // scale, with the tween and curve components removed.
            Assert.Equal(new Vector3(330, -220, 0), a.transform.localPosition);
            Assert.Equal(Vector3.one, a.transform.localScale);
            Assert.Null(a.GetComponent<TweenScale>());
            Assert.Null(a.GetComponent<NcCurveAnimation>());

            UISprite sprite = a.transform.GetChild(0).GetComponent<UISprite>();
            a.BlackHoleDetonate(0f);
            FrameDriver.Tick();
            // Detonation raises the sprite's depth from 5 to 6 on the first frame, then restores 5
            // at the end, with alpha 1 and scale zero.
            Assert.Equal(6, sprite.depth);
            Seconds(1f);
            Assert.Equal(Vector3.zero, a.transform.localScale);
            Assert.Equal(5, sprite.depth);
            Assert.Equal(1f, sprite.alpha);
            Assert.Null(a.GetComponent<TweenRotation>());
            Assert.Null(a.GetComponent<TweenScale>());
        }

        [Fact]
        public void CountDownCallsItsLuaFunctionWhenTheTimeRunsOut()
        {
            StartLua();
            UISlider slider = new GameObject("slider").AddComponent<UISlider>();
            PlayDownAni down = slider.gameObject.AddComponent<PlayDownAni>();
            // The slider is expected to step down from 1 by 0.25 until Lua's TimeUp is called with
            // "u1".
            down.SetTimerToCall(slider, 0.01f, 0.25f, 1f, true, "u1", "TimeUp");
            List<float> values = new List<float>();
            // Ticks at most 200 frames and stops as soon as Lua has logged anything; each new
            // slider value is recorded once, and the 3 ms sleep lets real time pass between frames
            // as well.
            for (int i = 0; i < 200 && LuaLog() == ""; i++)
            {
                FrameDriver.Tick();
                if (values.Count == 0 || values[values.Count - 1] != slider.value) values.Add(slider.value);
                Thread.Sleep(3);
            }
            Assert.Equal(new[] { 1f, 0.75f, 0.5f, 0.25f }, values);
            Assert.Equal("TimeUp(u1)", LuaLog());
        }

        // ---- input ----

        [Fact]
        public void DragsAndClicksReachLuaOrSlideTheDeleteButton()
        {
            StartLua();
            GameObject cell = new GameObject("12");
            cell.AddComponent<TG_DragItem>();
            // OnDrag needs a Vector2, which SendMessage cannot pass, so it is sent straight to the
            // component.
            FrameDriver.Send(cell.GetComponent<TG_DragItem>(), "OnDrag", new Vector2(5, -3));
            cell.SendMessage("OnClick");
            Util.IsShow = true;
            // With Util.IsShow true this click is expected not to reach Lua, so the log holds only
            // one OnClick.
            cell.SendMessage("OnClick");
            Util.IsShow = false;
            TG_Tips tips = cell.AddComponent<TG_Tips>();
            tips.OnRemoveItem();
            // Calls carry the object's name "12", and the drag delta is logged as 5.0 and -3.0.
            Assert.Equal("OnDrag(12,5.0,-3.0);OnClick(12);OnRemoveTipsGrid(12)", LuaLog());
            tips.OnRemove();
            FrameDriver.Tick();
            // OnRemove destroys the cell, which compares equal to null once the queued destroy has
            // run on the next frame.
            Assert.True(cell == null);

            GameObject row = new GameObject("row");
            // The delete button is 90 wide; a left drag of 40 is expected to open the row to -80,
            // and a right drag of 50 to close it back to zero.
            Child(row, "DeleteBtn").AddComponent<UISprite>().width = 90;
            UIDragItem drag = Child(row, "mail").AddComponent<UIDragItem>();
            drag.gameObject.SendMessage("OnDragStart");
            FrameDriver.Send(drag, "OnDrag", new Vector2(-40, 0));
            drag.gameObject.SendMessage("OnDragEnd");
            Seconds(0.3f);
            Assert.Equal(new Vector3(-80, 0, 0), drag.transform.localPosition);
            drag.gameObject.SendMessage("OnDragStart");
            FrameDriver.Send(drag, "OnDrag", new Vector2(50, 0));
            drag.gameObject.SendMessage("OnDragEnd");
            Seconds(0.3f);
            Assert.Equal(Vector3.zero, drag.transform.localPosition);

            // a drag to the left pages the level menu to its last page, where a further one stays
            GameObject pager = new GameObject("pager");
            GameObject page = Child(pager, "LItem");
            pager.AddComponent<OnLevelManagerDrag>();
            // Each pass drags 200 to the left (500 to 300); both passes leave the page at -124, so
            // the second drag does not move past the last page.
            for (int i = 0; i < 2; i++)
            {
                Input.mousePosition = new Vector3(500, 0, 0);
                pager.SendMessage("OnDragStart");
                Input.mousePosition = new Vector3(300, 0, 0);
                pager.SendMessage("OnDragEnd");
                Seconds(0.2f);
                Assert.Equal(new Vector3(-124, 0, 0), page.transform.localPosition);
            }
        }

        // ---- render order ----

        [Fact]
        public void RenderQueueFollowsTheWidgetsDrawCallAndSortOrderIsCopied()
        {
            GameObject go = new GameObject("fx");
            // The object is inactive while it is set up, so the queue component starts with
            // renderQueue, sortingOrder and baseWidget already set.
            go.SetActive(false);
            Renderer r = go.AddComponent<Renderer>();
            r.sharedMaterial = new Material();
            SZUIRenderQueue q = go.AddComponent<SZUIRenderQueue>();
            q.renderQueue = 2;
            q.sortingOrder = 7;
            q.baseWidget = new GameObject("w").AddComponent<UISprite>();
            q.baseWidget.drawCall = new GameObject("dc").AddComponent<UIDrawCall>();
            q.baseWidget.drawCall.finalRenderQueue = 3000;
            go.SetActive(true);
            FrameDriver.Tick();
            // 3000 from the widget's draw call plus the offset 2 gives 3002, and sortingOrder 7 is
            // copied to the renderer.
            Assert.Equal(3002, r.sharedMaterial.renderQueue);
            Assert.Equal(7, r.sortingOrder);

            q.baseWidget = null;
            q.runOnlyOnce = true;
            FrameDriver.Tick();
            // Without a widget the offset 2 is used alone, and runOnlyOnce makes the component
            // disable itself after one update.
            Assert.Equal(2, r.sharedMaterial.renderQueue);
            Assert.False(q.enabled);

            GameObject other = new GameObject("other");
            Renderer r2 = other.AddComponent<Renderer>();
            other.AddComponent<ComSortRenderer>().sortIndex = 4;
            FrameDriver.Tick();
            // ComSortRenderer is expected to copy sortIndex 4 to the renderer's sortingOrder
            // within one frame.
            Assert.Equal(4, r2.sortingOrder);
        }
    }
}
