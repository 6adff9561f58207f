/*
 * Integration tests that add the game's resource, sound, channel, download and upload managers
 * through AppFacade, drive them with FrameDriver ticks and real sleeps, and check both the files
 * they write and the calls they make into Lua. StandInServer is shared by the whole class as a
 * fixture: it runs a separate dotnet process serving HTTP, TCP and a file folder, and Urls
 * rewrites the shipped config tables to its ports before a test uses the network. Each test gets a
 * fresh engine, its own temp folders and a Lua state whose controller globals are recorder tables,
 * so Calls returns, in order, the Lua calls made since the previous Calls.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Core.Objects;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // The stand-in server (stubs/Server, built with the solution) on free ports, started at first use.
    public sealed class StandInServer : IDisposable
    {
        /// <summary>
        /// Null until the first Up. Up and Dispose both check it, so a second Up reuses the running
        /// process and disposing a server that was never started does nothing.
        /// </summary>
        System.Diagnostics.Process process;
        /// <summary>
        /// Ports chosen by FreePort inside Up; both stay 0 until then.
        /// </summary>
        public int HttpPort, TcpPort;
        // served under /files/; the OSS stand-in's root holds it as the bucket "game" (UrlConfig 89)
        public readonly string Oss = Path.Combine(Path.GetTempPath(), "oss_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The folder passed to the server with --files. Tests write server-side files under it and
        /// read uploaded files back from it.
        /// </summary>
        public string Files { get { return Path.Combine(Oss, "game"); } }
        /// <summary>
        /// Every non-null line the server prints, queued from the output event's thread. Lines are
        /// never removed, and Code searches them for verification codes.
        /// </summary>
        public readonly System.Collections.Concurrent.ConcurrentQueue<string> Output = new System.Collections.Concurrent.ConcurrentQueue<string>();

        /// <summary>
        /// Starts the newest Server.dll build and returns only after both ports accept a
        /// connection.
        /// </summary>
        public StandInServer Up()
        {
            if (process != null) return this;
            HttpPort = FreePort();
            TcpPort = FreePort();
            // The build folder sits next to TestEngine.Src's directory. Searching every subfolder
            // and ordering by write time picks the most recent Server.dll when several build
            // outputs exist; First throws if there is none.
            string bin = Path.Combine(Path.GetDirectoryName(TestEngine.Src), "stubs", "Server", "bin");
            string dll = Directory.GetFiles(bin, "Server.dll", SearchOption.AllDirectories).OrderByDescending(File.GetLastWriteTimeUtc).First();
            var start = new System.Diagnostics.ProcessStartInfo("dotnet") { UseShellExecute = false, RedirectStandardOutput = true };
            // ArgumentList passes each argument separately, so a temp path containing spaces still
            // reaches the server as a single --files value.
            foreach (string a in new[] { dll, "--http", HttpPort.ToString(), "--tcp", TcpPort.ToString(), "--files", Files }) start.ArgumentList.Add(a);
            process = System.Diagnostics.Process.Start(start);
            // The handler is attached before BeginOutputReadLine, which is what starts raising the
            // event, so no early line is missed.
            process.OutputDataReceived += (o, e) => { if (e.Data != null) Output.Enqueue(e.Data); };
            process.BeginOutputReadLine();
            // Up to 100 tries, 100 ms apart, for about ten seconds in all. A try succeeds only
            // when both ports accept a connection; the TCP port is tried first.
            for (int i = 0; i < 100; i++)
            {
                try { new System.Net.Sockets.TcpClient("127.0.0.1", TcpPort).Dispose(); new System.Net.Sockets.TcpClient("127.0.0.1", HttpPort).Dispose(); return this; }
                catch (System.Net.Sockets.SocketException) { System.Threading.Thread.Sleep(100); }
            }
            throw new TimeoutException("stand-in server did not start");
        }

        // below 32768: the game takes its server port as a short
        static int FreePort()
        {
            // A new Random is made on each call, and the loop keeps retrying while binding fails.
            var random = new System.Random();
            while (true)
            {
                // Next excludes its upper bound, so candidates run from 20000 to 31999, under
                // short.MaxValue 32767 as the game's short port parse requires.
                var l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, random.Next(20000, 32000));
                // A successful bind shows the port is free at this moment. The finally stops the
                // listener after the port has been read, which releases it for the server.
                try { l.Start(); return ((System.Net.IPEndPoint)l.LocalEndpoint).Port; }
                catch (System.Net.Sockets.SocketException) { }
                finally { l.Stop(); }
            }
        }

        /// <summary>
        /// Kill(true) ends the whole process tree. The OSS folder is then removed along with
        /// everything the tests put under it.
        /// </summary>
        public void Dispose()
        {
            if (process == null) return;
            process.Kill(true);
            process.Dispose();
            if (Directory.Exists(Oss)) Directory.Delete(Oss, true);
        }
    }

    // The managers for bundles, saved stories, sound, downloads and uploads, driven as the program joins
    // them: components added through the facade, Lua controllers replaced by a recorder of their calls.
    [Collection("Engine")]
    public class ResourceTests : IDisposable, IClassFixture<StandInServer>
    {
        /// <summary>
        /// One instance for the whole class, supplied through IClassFixture. xUnit builds a new
        /// ResourceTests for every test, so the other fields are per test.
        /// </summary>
        readonly StandInServer server;
        /// <summary>
        /// Temp root for this test's streaming-assets and data folders and its hand-made files;
        /// Dispose deletes it.
        /// </summary>
        readonly string root = Path.Combine(Path.GetTempPath(), "res_" + Guid.NewGuid().ToString("N"));
        readonly LuaManager lua;

        /// <summary>
        /// Lua loaded into each test's state. rec(m) returns an empty table whose __index hands
        /// back, for any field name f, a function that appends "m.f" and every argument run through
        /// tostring to Calls, and stores the untouched arguments in Raw under the same index. The
        /// loop installs such a table as each listed global, so any method the C# side calls on
        /// those controllers exists and is logged. Rec.Take returns the log joined by newlines and
        /// empties both lists.
        /// </summary>
        const string Recorder = @"
Calls, Raw = {}, {}
local function rec(m)
    return setmetatable({}, {__index = function(_, f) return function(...)
        local a = {m .. '.' .. f}
        for i = 1, select('#', ...) do a[#a + 1] = tostring((select(i, ...))) end
        Calls[#Calls + 1] = table.concat(a, ' ')
        Raw[#Calls] = table.pack(...)
    end end})
end
for _, m in ipairs({'Game', 'PlayerInfo', 'WaitingCtrl', 'MapPanel', 'LevelCreateCtrl', 'StoryCreateInfoCtrl', 'LoginCtrl',
    'Network', 'PrepareAtlasResPanel', 'PrepareAtlasResCtrl', 'PlayerSetCtrl', 'PlayerSetPanel', 'CreateCtrl', 'PersonalInfoPanel',
    'StageShopDetaiCtrl', 'StoryBeginInfoCtrl', 'SnatchTreasureModeCtrl', 'MotifEditorCtrl', 'Test'}) do _G[m] = rec(m) end
Rec = {}
function Rec.Take() local s = table.concat(Calls, '\n') Calls, Raw = {}, {} return s end
function Rec.Args(name) for i = #Calls, 1, -1 do if Calls[i]:find(name, 1, true) == 1 then return table.unpack(Raw[i], 1, Raw[i].n) end end end
function Rec.Cb(tag) return {CompleteCbScript = 'Test', CompleteCbFunction = 'Done', CompleteCbFunctionParam = tag,
    FailCbScript = 'Test', FailCbFunction = 'Fail', FailCbFunctionParam = tag} end
function Rec.List(...) return {...} end";

        /// <summary>
        /// Setup order: reset the engine, configure the folders under root, point OSS_LOCAL_ROOT at
        /// the server's folder, and write the recorder into the bundle cache's lua folder where
        /// DoFile("Recorder") will look. Lua is started last and the recorder is run, which
        /// replaces the controller globals for the whole test.
        /// </summary>
        public ResourceTests(StandInServer server)
        {
            this.server = server;
            TestEngine.Reset();
            FrameDriver.Configure(TestEngine.Src, Path.Combine(root, "sa"), Path.Combine(root, "data", "pd"));
            Environment.SetEnvironmentVariable("OSS_LOCAL_ROOT", server.Oss);
            Directory.CreateDirectory(Util.BundleCachePath + "lua");
            File.WriteAllText(Util.BundleCachePath + "lua/Recorder.lua", Recorder);
            new GameObject("GameManager");
            lua = AppFacade.Instance.AddManager<LuaManager>("LuaScriptMgr");
            lua.InitStart();
            lua.DoFile("Recorder");
        }

        /// <summary>
        /// Reverses the constructor: Lua is closed first, then the engine is reset, the variable is
        /// cleared and root is deleted together with everything the test wrote under it.
        /// </summary>
        public void Dispose()
        {
            lua.Close();
            TestEngine.Reset();
            Environment.SetEnvironmentVariable("OSS_LOCAL_ROOT", null);
            Directory.Delete(root, true);
        }



        /// <summary>
        /// Drains the recorder. Each call returns only the Lua calls made since the previous drain,
        /// one "Module.function args" string per call. Empty entries are dropped, so when nothing
        /// was called the result is an empty array.
        /// </summary>
        string[] Calls() { return ((string)lua.CallFunction("Rec.Take")[0]).Split('\n', StringSplitOptions.RemoveEmptyEntries); }
        /// <summary>
        /// A callback table from Rec.Cb. Success calls Test.Done with the tag and failure calls
        /// Test.Fail with it, which the recorder logs as "Test.Done tag" or "Test.Fail tag".
        /// </summary>
        LuaTable Cb(string tag) { return (LuaTable)lua.CallFunction("Rec.Cb", tag)[0]; }

        // Frames until done() holds, with real time for background requests.
        static void RunUntil(Func<bool> done, int frames = 600)
        {
            // done is checked before every tick, so a condition that already holds costs no frame.
            // When the frames run out it returns without failing and leaves that to the caller's
            // asserts; with the default 600 frames the sleeps alone add up to at least three
            // seconds.
            for (int i = 0; i < frames && !done(); i++) { FrameDriver.Tick(); System.Threading.Thread.Sleep(5); }
        }

        /// <summary>
        /// Folder under TestEngine.Src that holds the shipped Android bundles and config tables.
        /// </summary>
        const string Shipped = "/StreamingAssets/luaframework/Android/";

        // A config table as shipped, parsed by the loader's own parser; edit changes its text first.
        static void Table(Func<System.Xml.XmlNode, bool> parse, string name, Func<string, string> edit = null)
        {
            // The shipped file is loaded as XML text. edit runs on the raw text first, so a
            // replacement that finds no match leaves the table as shipped. Each element child of
            // the root is one row handed to parse, whose bool result is ignored; other node kinds
            // are skipped.
            var doc = new System.Xml.XmlDocument();
            string text = File.ReadAllText(TestEngine.Src + Shipped + name + ".unity3d");
            doc.LoadXml(edit == null ? text : edit(text));
            foreach (System.Xml.XmlNode row in doc.DocumentElement.ChildNodes) if (row is System.Xml.XmlElement) parse(row);
        }

        static byte[] Pb<T>(T msg)
        {
            // Comparing these byte arrays checks two protobuf messages field by field, without
            // relying on any equality defined on the message classes.
            var ms = new MemoryStream();
            ProtoBuf.Serializer.Serialize(ms, msg);
            return ms.ToArray();
        }

        static TG_StageStory Story(string id)
        {
            // Builds a story with a single stage whose Step is 25. Other tests watch for that Step
            // to tell when a stage has finished loading.
            TG_StageStory story = TG_StageStory.Create();
            story.StoryID = id;
            story.StoryName = "故事" + id;
            TG_Stage stage = TG_Stage.Create();
            stage.Name = "关卡";
            stage.Step = 25;
            story.TheStageInThisStory.Add(stage);
            return story;
        }

        [Fact]
        public void StoriesStagesAndZanAreSavedAsLengthPrefixedFilesAndReadBackEqual()
        {
            ResourceManager res = AppFacade.Instance.AddManager<ResourceManager>("ResourceManager");
            TG_StageStory story = Story("s1");
            // For story types 1, 2, 3, 4 and 20 under user "7", the list for each type must be
            // exactly "s1" after saving, and the story read back must serialize to the same bytes.
            foreach (int type in new[] { 1, 2, 3, 4, 20 })
            {
                res.SaveStoryToBinary(story, type, "7");
                Assert.Equal(new[] { "s1" }, res.GetAllStorysName(type, "7"));
                Assert.Equal(Pb(story.ToPb()), Pb(res.ReadStoryDataFromBinary("s1", type, "7").ToPb()));
            }
            // Deleting the story for type 1 leaves that type's list empty.
            res.DeleteStoryToBinary("s1", 1, "7");
            Assert.Empty(res.GetAllStorysName(1, "7"));

            // One DiscussIdsZanData holding two ids is saved as types 1 and 2. Both read back with
            // the same id list, and Discuss.zan must exist in the user's Zan folder.
            DiscussIdsZanData zan = new DiscussIdsZanData();
            zan.AddZanToList("d1");
            zan.AddZanToList("d2");
            res.SaveDisZanToBinary(1, zan, "7");
            res.SaveDisZanToBinary(2, zan, "7");
            Assert.Equal(zan.DisZanIdsList, res.ReadZanDataFromBinary(1, "7").DisZanIdsList);
            Assert.Equal(zan.DisZanIdsList, res.ReadZanDataFromBinary(2, "7").DisZanIdsList);
            Assert.True(File.Exists(Util.DataPath + "7/Zan/Discuss.zan"));

            // a stage exported by the editor is listed and reads back the same, and shipped as a ladder stage loads back the same
            TG_Stage stage = story.TheStageInThisStory[0];
            // SaveLeveToBinary and FromFile are given their Export and LadderStage folders
            // ready-made here.
            Directory.CreateDirectory(Application.streamingAssetsPath + "/Export");
            Directory.CreateDirectory(Application.streamingAssetsPath + "/LadderStage");
            res.SaveLeveToBinary(stage);
            Assert.Equal(new[] { "关卡" }, res.ReadLevelList());
            // The expected stage goes through ToPb and TG_Stage.Create once, so it is compared in
            // the same round-tripped form as the stage read from the file. A name with no exported
            // file reads back as null.
            Assert.Equal(Pb(TG_Stage.Create(stage.ToPb()).ToPb()), Pb(res.ReadLevelFromBinary("关卡").ToPb()));
            Assert.Null(res.ReadLevelFromBinary("none"));
            File.Copy(Application.streamingAssetsPath + "/Export/关卡.stage", Application.streamingAssetsPath + "/LadderStage/3");
            TG_Stage loaded = TG_Stage.Create();
            // FromFile is asynchronous. RunUntil gives it up to ten frames for Step to read 25,
            // the value Story gave the saved stage, and the MapPanel refresh it triggers ends with
            // the 2 passed here.
            res.FromFile(loaded, "3", 2);
            RunUntil(() => loaded.Step == 25, 10);
            Assert.Equal(Pb(TG_Stage.Create(stage.ToPb()).ToPb()), Pb(loaded.ToPb()));
            Assert.Contains(Calls(), c => c.StartsWith("MapPanel.RefreshStage") && c.EndsWith(" 2"));
        }

        [Fact]
        public void SoundPlaysTableClipsAndARecordPlaysBackTheSamplesItSaved()
        {
            // AudioConfig is parsed into EntryLoader before SoundManager is added. Each shipped
            // bundle with an underscore in its name is copied into the persistent cache, where the
            // clips are loaded from.
            EntryLoader table = AppFacade.Instance.AddManager<EntryLoader>("EntryLoader");
            Table(table.ParseAudioConfigEntry, "AudioConfig");
            ResourceManager res = AppFacade.Instance.AddManager<ResourceManager>("ResourceManager");
            AppFacade.Instance.AddManager<UpFile>("UpFile");
            SoundManager sound = AppFacade.Instance.AddManager<SoundManager>("SoundManager");
            string bundles = Application.persistentDataPath + "/luaframework/Android/";
            Directory.CreateDirectory(bundles);
            foreach (string f in Directory.GetFiles(TestEngine.Src + Shipped, "*_*.unity3d")) File.Copy(f, bundles + Path.GetFileName(f));
            GameObject main = new GameObject("main");
            sound.Init(main.transform);
            FrameDriver.Tick();
            sound.InitAudioResName();

            // Each clip is checked through the AudioSource it landed in: BGM holds the battle
            // music and specialEffect holds the gem sound.
            sound.PlayBGM(SoundManager.BattleBGM);
            sound.PlaySpecialEffectAudio(SoundManager.ClearGemAudio, 0.5f);
            Assert.Equal("bgm_battle", main.transform.Find("SoundManager/BGM").GetComponent<AudioSource>().clip.name);
            Assert.Equal("sfx_break", main.transform.Find("SoundManager/specialEffect").GetComponent<AudioSource>().clip.name);

            // what the microphone hears goes into the clip it records into
            sound.StartRecord();
            AudioSource speak = main.transform.Find("SoundManager/speak").GetComponent<AudioSource>();
            // A sine wave with amplitude 0.1, one value for each sample of the recording clip,
            // written straight into the speak clip as if the microphone had heard it.
            float[] heard = Enumerable.Range(0, speak.clip.samples).Select(i => (float)Math.Sin(i / 7.0) * 0.1f).ToArray();
            speak.clip.SetData(heard, 0);
            sound.StopRecord(null, "7", 0, -1, 0, 3);
            sound.SaveLevelAudioUpFile(Cb("rec"));
            // The record's name is the first logged argument of SetStageVoiceUrlCallBack. Single
            // fails unless that callback ran exactly once.
            string name = Calls().Single(c => c.StartsWith("LevelCreateCtrl.SetStageVoiceUrlCallBack")).Split(' ')[1];

            // once uploaded the record is renamed to its uuid, and played from that file
            TG_Stage stage = TG_Stage.Create();
            stage.VoiceUrl = name;
            // The 32-hex-digit uuid under which the record is renamed and then played.
            res.ChangeLevelRecordFile(stage, "0123456789abcdef0123456789abcdef", "7");
            Assert.True(sound.PlayRecord("Story", "0123456789abcdef0123456789abcdef", 7, 0));
            float[] played = new float[speak.clip.samples];
            speak.clip.GetData(played, 0);
            Assert.Equal(heard.Length, played.Length);
            // Each played sample must equal five times the heard one to within 1e-4. A heard value
            // of 0.1, for example, must come back as 0.5.
            Assert.All(Enumerable.Range(0, heard.Length), i => Assert.InRange(played[i] - heard[i] * 5, -1e-4f, 1e-4f));
            // The Single above already drained the earlier calls, so only the countdown from
            // PlayRecord should remain.
            Assert.Equal(new[] { "Game.PlayRecordCountDown Story" }, Calls());
        }

        [Fact]
        public void ChannelCallsGoThroughTheJavaBridgeAndItsMessagesReachLua()
        {
            EntryLoader table = Urls();
            Table(table.ParseSystemParamsConfigEntry, "systemParamsConfig");
            AppFacade.Instance.AddManager<UpFile>("UpFile");
            ChannelManager channel = AppFacade.Instance.AddManager<ChannelManager>("ChannelManager");
            FrameDriver.Tick();

            // Every channel call goes through the recording AndroidJavaObject. The expected log
            // shows the current activity being fetched, each method with its arguments, and the
            // device id read through a second Java class, after which DeviceID.Get is still null.
            channel.OnBtnXiangjiClick("7", "me");
            channel.OnBtnPlotXiangceClick("7", "plot");
            channel.OnBtnMapClick();
            channel.GetAndoridMacAddress();
            Assert.Null(DeviceID.Get());
            Assert.Equal(new[] {
                "com.unity3d.player.UnityPlayer.currentActivity",
                "com.unity3d.player.UnityPlayer.currentActivity.TakePhoto(takePhoto, HeadIcon, 7, me, 256, 256, 1, 1)",
                "com.unity3d.player.UnityPlayer.currentActivity.TakePhoto(takeSave, PlotIcon, 7, plot, 640, 360, 16, 9)",
                "com.unity3d.player.UnityPlayer.currentActivity.TakePosition()",
                "com.unity3d.player.UnityPlayer.currentActivity.GetIdentification()",
                "com.unity3d.player.UnityPlayer.currentActivity",
                "com.brarano.GetAID.AndroidID.GetID(UnityEngine.AndroidJavaObject)" }, AndroidJavaObject.Calls);

            // the Java side answers by messages sent to the object by name
            Send(channel, "AndroidSDKPhotoMessage", "me.png");
            // The map message's fields are separated by '~'; only the first one, the region,
            // reaches PersonalInfoPanel.
            Send(channel, "AndroidSDKMapMessage", "深圳~22.5~114.1");
            Send(channel, "AndroidSDKPlotIconMessage", "plot.png");
            Send(channel, "AndroidGetIdentificationMessage", "unknown-device");
            Assert.Equal(new[] {
                "PlayerSetCtrl.SetHeadIconChangeFlag true", "PlayerSetPanel.RefreshHeadIcon me.png HeadIconTemp", "CreateCtrl.RefreshHeadIcon me.png HeadIconTemp",
                "PersonalInfoPanel.RefreshRegion 深圳", "StoryCreateInfoCtrl.RefreshDescIcon plot.png PlotIconTemp",
                "Game.ShowTipsMessage 账号或密码错误" }, Calls());
        }

        /// <summary>
        /// Calls the method named by message on target with one string argument, whether it is
        /// public or not, as a message sent to the object by name would. For an unknown name
        /// GetMethod returns null and Invoke then throws.
        /// </summary>
        static void Send(Component target, string message, string value)
        {
            target.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, new object[] { value });
        }

        // A PNG's signature and header: enough for its size to be read.
        static byte[] Png(int w, int h)
        {
            // Eight signature bytes, then the header chunk's length 13 and its type, then a 4-byte
            // big-endian width and a 4-byte big-endian height, laid out as PNG defines.
            byte[] b = { 0x89, 0x50, 0x4E, 0x47, 13, 10, 26, 10, 0, 0, 0, 13, 0x49, 0x48, 0x44, 0x52, 0, 0, 0, 0, 0, 0, 0, 0 };
            // Only the low two bytes of each size are written, so sizes up to 65535 fit. Png(300,
            // 300) puts 1 and 44 into bytes 18 and 19, and again into 22 and 23.
            b[18] = (byte)(w >> 8); b[19] = (byte)w; b[22] = (byte)(h >> 8); b[23] = (byte)h;
            return b;
        }

        [Fact]
        public void BundlesGiveUiEffectsAndTexturesAndTheAtlasTakesLuaTextures()
        {
            // Every bundle is written with the same bytes to the streaming-assets Android folder
            // and to the persistent cache.
            string listed = Application.streamingAssetsPath + "/Android/", cached = Application.persistentDataPath + "/luaframework/Android/";
            Directory.CreateDirectory(listed);
            Directory.CreateDirectory(cached);
            foreach (string name in new[] { "UI", "Effect", "MainMenuPanel", "Fx", "Tex" })
            {
                // Tex is a 64 by 32 PNG header, UI and Effect are the shipped bundles, and every
                // other name holds only its own name as UTF-8 text.
                byte[] bytes = name == "Tex" ? Png(64, 32) : name == "UI" || name == "Effect" ? File.ReadAllBytes(TestEngine.Src + Shipped + name + ".unity3d") : System.Text.Encoding.UTF8.GetBytes(name);
                File.WriteAllBytes(listed + name + ".unity3d", bytes);
                File.WriteAllBytes(cached + name + ".unity3d", bytes);
            }
            ResourceManager res = AppFacade.Instance.AddManager<ResourceManager>("ResourceManager");
            Assert.Equal("Fx", res.LoadEffectBundle("Fx").name);
            GameObject ui = null;
            // ui is checked on the very next line, so SyncLoadUIRes has already run the callback
            // before it returns.
            res.SyncLoadUIRes("Fx", go => ui = go);
            Assert.Equal("Fx", ui.name);
            UITexture texture = new GameObject("tex").AddComponent<UITexture>();
            res.LoadLocalTexture(texture, "Tex", "Tex");
            Assert.Equal("Tex", texture.mainTexture.name);

            // the start preloads the cacheable panels and takes the dynamic atlas and font from the UI bundle
            GameObject panel = new GameObject("LoadingPanel");
            // A LoadingPanel with its slider and two labels is set up before initialize runs.
            // Frames are then run until the completion callback sets ready.
            UILoading loading = panel.AddComponent<UILoading>();
            loading.Progress = panel.AddComponent<UISlider>();
            loading.LoadingInfo = panel.AddComponent<UILabel>();
            loading.UpdateProgressLb = panel.AddComponent<UILabel>();
            bool ready = false;
            res.initialize(() => ready = true);
            RunUntil(() => ready);
            Assert.Equal("MainMenuPanel", res.LoadUIRes("MainMenuPanel").name);
            // Tex is a bundle but gives no UI panel, so LoadUIRes returns null for it.
            Assert.Null(res.LoadUIRes("Tex"));

            // Lua hands over picture paths (without ".png"); they are packed into the dynamic atlas
            File.WriteAllBytes(root + "/b1.png", Png(110, 110));
            File.WriteAllBytes(root + "/b2.png", Png(50, 60));
            // The paths reach UpdateBattleAtlas as a Lua sequence built by Rec.List, without their
            // ".png".
            res.UpdateBattleAtlas((LuaTable)lua.CallFunction("Rec.List", root + "/b1", root + "/b2")[0]);
            var calls = new System.Collections.Generic.List<string>();
            // Each Calls drains the log, so calls collects every batch until CompletePrepare shows
            // up.
            RunUntil(() => { calls.AddRange(Calls()); return calls.Contains("PrepareAtlasResCtrl.CompletePrepare"); });
            Assert.True(res.CheckDynamicAtlasContainTex("b1") && res.CheckDynamicAtlasContainTex("b2"));
            // Progress updates are counted over the whole run, and the entry just before the last
            // one must be a progress of 1.
            Assert.Equal(36, calls.Count(c => c.StartsWith("PrepareAtlasResPanel.UpdateProgress")));
            Assert.Equal("PrepareAtlasResPanel.UpdateProgress 1", calls[calls.Count - 2]);
        }

        // The shipped UrlConfig with its server pointed at the stand-in's ports.
        EntryLoader Urls()
        {
            // After the first start Up does nothing, so every test that calls Urls shares the one
            // server process.
            server.Up();
            EntryLoader table = AppFacade.Instance.AddManager<EntryLoader>("EntryLoader");
            Table(table.ParseUrlConfigEntry, "UrlConfig", t => t.Replace("127.0.0.1:18080", "127.0.0.1:" + server.HttpPort));
            Table(table.ParseSeverIPConfigEntry, "ServerIPConfig", t => t.Replace("\"18123\"", "\"" + server.TcpPort + "\""));
            return table;
        }

        [Fact]
        public void StagesStoriesAndMotifsReachTheGameServer()
        {
            Urls();
            AppFacade.Instance.AddManager<NetworkManager>("NetworkManager");
            ResourceManager res = AppFacade.Instance.AddManager<ResourceManager>("ResourceManager");
            DownLoadAllStoryFile pages = AppFacade.Instance.AddManager<DownLoadAllStoryFile>("DownLoadAllStoryFile");
            UpFile up = AppFacade.Instance.AddManager<UpFile>("UpFile");
            // GameApplication.Instance is static, so the finally below clears its connect handler
            // and resets it for later tests.
            ActClient.GameApplication net = ActClient.GameApplication.Instance;
            bool connected = false;
            net.Init();
            net.onConnected = () => connected = true;
            // The port text is parsed as a short, which is why FreePort stays below 32768.
            net.Connect(up.GetIp(), short.Parse(up.GetPort()));
            // The condition also pumps net.Update once per frame until onConnected fires.
            RunUntil(() => { net.Update(); return connected; });
            try
            {
                TG_StageStory story = Story("s1");
                TG_Stage stage = story.TheStageInThisStory[0];
                TG_Motif motif = TG_Motif.Create();
                res.AddLevelToServer(stage);
                res.UpdateLevelToServer(stage);
                res.AddStagesList("5");
                res.OnNcAddStageToLabel("label");
                res.NcSubmitStoryToServer(story);
                res.OnNcSaveStoryRecord(story);
                res.NcSaveStory(story);
                res.NcSubmitPKStoryToServer(story);
                res.AddMotifToServer(motif);
                res.UpdateMotifToServer(motif);
                res.UpFileMotifToServer(motif);
                pages.AddDownList("u1");
                pages.OnBeginDownLoad(2);

                var echoed = new System.Collections.Generic.List<string>();
                // The server's answers reach Lua as Network.OnSocket calls whose first argument is
                // a message code. Codes are collected across drained batches until eleven have
                // arrived.
                RunUntil(() => { echoed.AddRange(Calls().Where(c => c.StartsWith("Network.OnSocket")).Select(c => c.Split(' ')[1])); return echoed.Count >= 11; });
                // Equal compares the whole sequence, so the codes must arrive in exactly this
                // order.
                Assert.Equal(new[] { "22", "24", "28", "301", "313", "321", "351", "2702", "2704", "2710", "308" }, echoed);
            }
            finally { net.onConnected = null; net.Reset(); }
        }

        static byte[] Prefixed<T>(T msg)
        {
            var ms = new MemoryStream();
            // Base128 puts the message length as a varint before the message, the layout the
            // downloaded .story files carry.
            ProtoBuf.Serializer.SerializeWithLengthPrefix(ms, msg, ProtoBuf.PrefixStyle.Base128);
            return ms.ToArray();
        }

        static byte[] Record(float[] samples)
        {
            // A mono clip at SoundManager.RecordSampling holding the samples is turned into WAV
            // bytes and LZ4-compressed at level 9; this is how a .record file on the server is
            // built.
            AudioClip clip = AudioClip.Create("r", samples.Length, 1, SoundManager.RecordSampling, false);
            clip.SetData(samples, 0);
            return LZ4.compressBuffer(WavUtility.FromAudioClip(clip), 9, true);
        }

        [Fact]
        public void DownloadsFetchStoriesRecordsAndAvatarsAndCallLua()
        {
            EntryLoader urls = Urls();
            ResourceManager res = AppFacade.Instance.AddManager<ResourceManager>("ResourceManager");
            DownLoadFile down = AppFacade.Instance.AddManager<DownLoadFile>("DownLoadFile");
            SoundManager sound = AppFacade.Instance.AddManager<SoundManager>("SoundManager");
            GameObject main = new GameObject("main");
            sound.Init(main.transform);
            TG_StageStory story = Story("u1");
            float[] said = { 0.5f, -0.25f, 0.125f };
            // The server serves these folders from server.Files; each download below reads from
            // one of them.
            Directory.CreateDirectory(server.Files + "/storys");
            Directory.CreateDirectory(server.Files + "/records");
            Directory.CreateDirectory(server.Files + "/images");
            File.WriteAllBytes(server.Files + "/storys/u1.story", Prefixed(story.ToPb()));
            File.WriteAllBytes(server.Files + "/records/r1.record", Record(said));
            // This uuid record exists only on the server. PlayRecord below returns false for it at
            // first, and the voice callback and Game.PlayStoryVoice come later.
            File.WriteAllBytes(server.Files + "/records/0123456789abcdef0123456789abcdef.record", Record(said));
            File.WriteAllBytes(server.Files + "/images/a1", Png(300, 300));
            File.WriteAllBytes(server.Files + "/images/a2", Png(300, 300));

            // a secondary task waits for the important ones; each type goes to its folder and its callback
            down.OnDownLoadTOFile("u1", 7, 5, 1, Cb("pk"));
            down.OnDownLoadTOFile("u1", 7, 1, 0, Cb("down"));
            down.OnDownLoadTOFile("u1", 7, 6, 0, Cb("export"));
            down.OnDownLoadTOFile("u1", 7, 20, 0, Cb("match"));
            // An id with no file on the server ends in Test.Fail and leaves no file behind.
            down.OnDownLoadTOFile("nothing", 7, 1, 0, Cb("missing"));
            down.OnDownLoadRecordTOFile("Story", "r1", 7);
            // URL 94 followed by "images/" is the avatar base. Each picture is saved under the
            // user's HeadIcon folder with ".png" added.
            down.OnDownLoadTexture(urls.GetUrl(94) + "images/", "a1", null, 7, "HeadIcon");
            down.OnDownLoadTexture(urls.GetUrl(94) + "images/", "a2", null, 7, "HeadIcon");
            FrameDriver.Tick();
            Assert.False(sound.PlayRecord("Stage", "0123456789abcdef0123456789abcdef", 7, 0, 0, Cb("voice")));
            var calls = new System.Collections.Generic.List<string>();
            // Waits until the deferred pk task, the voice playback and the second avatar file are
            // all done, keeping every drained call.
            RunUntil(() => { calls.AddRange(Calls()); return calls.Contains("Test.Done pk") && calls.Contains("Game.PlayStoryVoice") && File.Exists(Application.persistentDataPath + "/7/HeadIcon/a2.png"); });

            // The Test callbacks must come in exactly this completion order.
            Assert.Equal(new[] { "Test.Done down", "Test.Done export", "Test.Done match", "Test.Fail missing", "Test.Done voice", "Test.Done pk" },
                calls.Where(c => c.StartsWith("Test.")));
            Assert.Contains("Game.PlayStoryVoice", calls);
            // All four folders hold the story with the same bytes the server served.
            foreach (string folder in new[] { "StoryDown", "StoryPKDown", "StoryExport", "StoryMatchExport" })
                Assert.Equal(File.ReadAllBytes(server.Files + "/storys/u1.story"), File.ReadAllBytes(Util.DataPath + "7/" + folder + "/u1.story"));
            // Type 2 reads the downloaded story back, equal to the one the server was given.
            Assert.Equal(Pb(story.ToPb()), Pb(res.ReadStoryDataFromBinary("u1", 2, "7").ToPb()));
            Assert.False(File.Exists(Util.DataPath + "7/StoryDown/nothing.story"));
            Assert.Equal(File.ReadAllBytes(server.Files + "/records/r1.record"), File.ReadAllBytes(Util.DataPath + "7/recordAudio/Story/r1.record"));
            Assert.Equal(Png(300, 300), File.ReadAllBytes(Application.persistentDataPath + "/7/HeadIcon/a2.png"));
        }

        [Fact]
        public void UploadsLandWithTheSameBytesAndTheirAnswersReachLua()
        {
            EntryLoader urls = Urls();
            ResourceManager res = AppFacade.Instance.AddManager<ResourceManager>("ResourceManager");
            UpFile up = AppFacade.Instance.AddManager<UpFile>("UpFile");
            TG_StageStory story = Story("s2");
            res.SaveStoryToBinary(story, 1, "7");
            string path = ResourceManager.GetStoryFilePath("s2", 1, "7");
            byte[] bytes = File.ReadAllBytes(path);
            string[] done = null;
            // answered drains the log on each check and keeps only the Test calls in done, so done
            // holds the answer once one appears; any other calls in the same batch are lost.
            Func<bool> answered = () => (done = Calls().Where(c => c.StartsWith("Test.")).ToArray()).Length > 0;

            // the queue: STS (70), a uuid (69), the put to the OSS stand-in, then Lua gets the uuid
            up.NewUploadFile("records", ".record", path, Cb("queued"), null, true);
            RunUntil(answered);
            // The uuid is whatever follows "Test.Done queued " in the single answer; Single fails
            // if there is more than one.
            string uuid = done.Single().Substring("Test.Done queued ".Length);
            Assert.Equal(bytes, File.ReadAllBytes(server.Files + "/records/" + uuid + ".record"));

            // the local file server (99) takes the same task under the same name
            File.Delete(server.Files + "/records/" + uuid + ".record");
            up.LocalUpLoad();
            RunUntil(answered);
            Assert.Equal(new[] { "Test.Done queued " + uuid }, done);
            Assert.Equal(bytes, File.ReadAllBytes(server.Files + "/records/" + uuid + ".record"));

            // multipart (6) answers through the Lua function the table names
            LuaTable named = (LuaTable)lua.CallFunction("Rec.Cb", "m")[0];
            // scriptName and functionName on the table choose the Lua function that gets the
            // answer, here Test.Uploaded. It is logged before UploadRequest returns.
            named["scriptName"] = "Test";
            named["functionName"] = "Uploaded";
            up.UploadRequest(up.GetUploadUrl(), path, "s2.story", named);
            Assert.Equal(new[] { "Test.Uploaded" }, Calls());
            // Multipart uploads land in the upload folder, where Single requires exactly one file.
            Assert.Equal(bytes, File.ReadAllBytes(Directory.GetFiles(server.Files + "/upload").Single()));

            // an upload the server refuses does not hold back the next one; it is tried again after it
            up.UploadRequest(urls.GetUrl(65), path, "s3.story", null);
            up.UploadRequest(up.GetUploadUrl(), path, "s2.story", named);
            Assert.Equal(new[] { "Game.ShowTipsMessage 订单未支付", "Test.Uploaded", "Game.ShowTipsMessage 订单未支付" }, Calls());

            // a story put straight through the OSS client; a put that fails says so
            up.OnUpFile(story, "7", false);
            // The story is stored under storys using its id as the file name, with the same bytes
            // as the local file.
            Assert.Equal(bytes, File.ReadAllBytes(server.Files + "/storys/s2.story"));
            // gone.story was never written, so the put reports failure.
            Assert.False(up.AliyunUpload("storys", "gone.story", root + "/gone.story"));
        }

        // The nth code the stand-in server sent to userkey (it has no text message service: it prints it).
        string Code(string userkey, int nth)
        {
            // The server prints "account: code for <userkey> is <code>". This waits up to 200
            // frames for the nth such line, and ElementAt throws if it never arrives. Output keeps
            // every line, so nth counts all codes sent to that user since the server started.
            string prefix = "account: code for " + userkey + " is ";
            RunUntil(() => server.Output.Count(l => l.StartsWith(prefix)) >= nth, 200);
            return server.Output.Where(l => l.StartsWith(prefix)).ElementAt(nth - 1).Substring(prefix.Length);
        }

        [Fact]
        public void AccountCallsReachTheServerAndTheirAnswersReachLua()
        {
            Urls();
            UpFile up = AppFacade.Instance.AddManager<UpFile>("UpFile");
            // A random 11-digit number starting with 138, so each run registers an account the
            // shared server has not seen yet.
            string user = "138" + new System.Random().Next(10000000, 99999999);

            up.OnUpVerifyAccount(user);
            up.OnUpRegisterCode("P", user);
            // A wrong code is checked before the real one is read; it gives the false state, and
            // the real code gives true.
            up.OnRegisterCodeIsRight(user, "000000x");
            string code = Code(user, 1);
            up.OnRegisterCodeIsRight(user, code);
            up.OnUpRegisterAccount("P", user, "pw1", "pw1", code);
            // Registering the same user again gives only a tip.
            up.OnUpRegisterAccount2("P", user, "pw1", "pw1", code, "");
            up.OnUpVerifyAccount(user);
            up.OnUpLoginAccount(user, "pw1", "P");
            FrameDriver.Tick();
            up.OnUpFindAccountCode("P", user);
            code = Code(user, 2);
            up.OnForgetCodeIsRight(user, code);
            up.OnUpFindPass("P", user, "pw2", "pw2", code);
            // The second change still sends pw2 as the old password, which the first change
            // already replaced, so it ends in a tip.
            up.OnChangePass(user, "pw2", "pw3", "pw3");
            up.OnChangePass(user, "pw2", "pw4", "pw4");
            // a visitor registers by its device key, logs in with it, then becomes a named account
            string device = "dev" + user;
            // A visitor ("Y") registers with its device key and empty password fields, then logs
            // in with the key as both name and password.
            up.OnUpRegisterAccount("Y", device, "", "", "");
            up.YOnUpLoginAccount(device, device);
            // Rec.Args finds the newest SendSeverConnect and returns its raw arguments. The first
            // one, the visitor's account id, is turned into text for OnUpVisitorUp.
            string visitor = Convert.ToString(lua.CallFunction("Rec.Args", "LoginCtrl.SendSeverConnect")[0]);
            // The named account uses another number, prefixed with "9", and reads that number's
            // first code.
            up.OnUpRegisterCode("P", "9" + user);
            up.OnUpVisitorUp("P", "9" + user, "pw", "pw", Code("9" + user, 1), visitor);
            up.OnUpLoginAccount("9" + user, "pw", "P");
            FrameDriver.Tick();

            string[] calls = Calls();
            // calls[6] is the first login's SendSeverConnect and calls[14] the last one. Their
            // second and third tokens change from run to run, so the expected lines take them from
            // the actual log; the final number is 2 for account logins and 1 for the visitor.
            string[] login = calls[6].Split(' '), named = calls[14].Split(' ');
            Assert.Equal(new[] {
                "LoginCtrl.AccountIsRegisterState false", "LoginCtrl.ReCodeIsPassState false", "LoginCtrl.ReCodeIsPassState true",
                "LoginCtrl.RegisterSuccess P " + user + " pw1", "Game.ShowTipsMessage 该账号已注册", "LoginCtrl.AccountIsRegisterState true",
                "LoginCtrl.SendSeverConnect " + login[1] + " " + login[2] + " 127.0.0.1 " + server.TcpPort + " 2",
                "LoginCtrl.FCodeIsPassState true", "LoginCtrl.OnFindBtnClickBack", "LoginCtrl.OnChangeBtnClickBack", "Game.ShowTipsMessage 原密码错误",
                "LoginCtrl.RegisterSuccess Y " + device + " " + device, "LoginCtrl.SendSeverConnect " + visitor + " " + calls[12].Split(' ')[2] + " 127.0.0.1 " + server.TcpPort + " 1",
                "LoginCtrl.VisitorUpSuccess", "LoginCtrl.SendSeverConnect " + visitor + " " + named[2] + " 127.0.0.1 " + server.TcpPort + " 2" }, calls);
            // The userkey kept in PlayerPrefs is the one from the last login.
            Assert.Equal("9" + user, PlayerPrefs.GetString("userkey"));
        }

        [Fact]
        public void CommentsReportsAndOrdersReachTheServerAndTheirAnswersReachLua()
        {
            Urls();
            UpFile up = AppFacade.Instance.AddManager<UpFile>("UpFile");
            // A fresh story id, so the discussion list holds only this test's comment.
            string story = Guid.NewGuid().ToString("N");
            up.AddStoryDiscuss(story, 1, "7", "小明", "icon7", "好故事");
            up.GetStoryDiscussList(story, 1, 1, 1, 10, "8");
            // The discussion list is the raw third argument of the newest OnRefreshDiscussTable
            // call.
            var list = (System.Collections.Generic.List<TGDiscussInfo>)lua.CallFunction("Rec.Args", "StoryBeginInfoCtrl.OnRefreshDiscussTable")[2];
            up.StoryDiscussZan(list[0].DiscussID, "8", "小红", "icon8");
            up.StoryAddReply(list[0].DiscussID, "8", "小红", "icon8", "同意 & +1");
            up.StoryDiscussReplyList(list[0].DiscussID, 1, 10);
            // The reply list is the raw second argument of the newest OnRefreshReplysTable call.
            var replies = (System.Collections.Generic.List<TGReplyInfo>)lua.CallFunction("Rec.Args", "StoryBeginInfoCtrl.OnRefreshReplysTable")[1];
            up.StoryPariseOrBelittle(story, 3, "8", "icon8", "小红", 1);
            up.SetStoryReport("8", "小红", "icon8", 8, "7", 2, "广告");

            Assert.Equal(new[] { "好故事", "小明", "icon7", "7" }, new[] { list[0].Content, list[0].NikeName, list[0].LogoImg, list[0].AccountID });
            Assert.Equal(new[] { "同意 & +1", "小红" }, new[] { replies[0].Content, replies[0].NikeName });
            // Only the first two tokens of each call are compared, so ids and other values that
            // vary are ignored.
            Assert.Equal(new[] { "StoryBeginInfoCtrl.AddDisscussCallBack", "StoryBeginInfoCtrl.OnRefreshDiscussTable false", "StoryBeginInfoCtrl.OnRefreshCurrentDiscussZan true",
                "StoryBeginInfoCtrl.AddReplyCallBack", "StoryBeginInfoCtrl.OnRefreshReplysTable 1", "StageShopDetaiCtrl.InitExplainList", "PlayerSetCtrl.ReportCallBack true" },
                Calls().Select(c => string.Join(" ", c.Split(' ').Take(2))));

            // a payment order is billing: the stand-in takes no payment, so it stays unpaid
            string cwd = Directory.GetCurrentDirectory();
            Directory.CreateDirectory(root + "/com.tencent.mm");
            try { up.GetOrderJinYou("10001", "7", "gold_6"); }
            finally { Directory.SetCurrentDirectory(cwd); }
            Assert.Equal(new[] { "Game.ShowTipsMessage 订单未支付" }, Calls());
        }

        // What the managers do with missing and damaged files and with requests they must refuse.
        [Fact]
        public void MissingOrDamagedFilesAndRefusedRequests()
        {
            EntryLoader urls = Urls();
            ResourceManager res = AppFacade.Instance.AddManager<ResourceManager>("ResourceManager");
            AppFacade.Instance.AddManager<DownLoadFile>("DownLoadFile");
            SoundManager sound = AppFacade.Instance.AddManager<SoundManager>("SoundManager");
            GameObject main = new GameObject("main");
            sound.Init(main.transform);
            FrameDriver.Tick();

            // A story that was never saved reads back as null.
            Assert.Null(res.ReadStoryDataFromBinary("none", 2, "7"));
            Directory.CreateDirectory(Util.DataPath + "7/recordAudio/Story");
            File.WriteAllBytes(Util.DataPath + "7/recordAudio/Story/bad.record", new byte[] { 9, 0, 0, 0, 1 });
            // A five-byte file that does not parse as a record makes ParseAudioFile return null.
            Assert.Null(res.ParseAudioFile(Util.DataPath + "7/recordAudio/Story/bad.record"));

            // no playback while recording
            sound.StartRecord();
            // Playback is refused while a recording is running.
            Assert.False(sound.PlayRecord("Story", "0123456789abcdef0123456789abcdef", 7, 0));
            sound.StopRecord(null, "7", 0, -1, 0, 1);

            // a picture already on disk and not queued is not fetched again: its callback runs at once
            Directory.CreateDirectory(Application.persistentDataPath + "/7/HeadIcon");
            File.WriteAllBytes(Application.persistentDataPath + "/7/HeadIcon/a9.png", Png(1, 1));
            // a9.png is already on disk and not queued, so DownLoadTexture returns true and
            // Test.Done pic is logged before it returns.
            Assert.True(res.DownLoadTexture(null, "7", "a9", "HeadIcon", 0, Cb("pic")));
            // The tip before the picture callback was recorded earlier in this test, since nothing
            // drained the log until now.
            Assert.Equal(new[] { "Game.TipsInfoMessage 语音文件 解析失败！！", "Test.Done pic" }, Calls());
        }
    }
}
