/*
 * Runs the program's start from a Main component over a temporary copy of StreamingAssets. A
 * second copy serves as the bundle server that config.txt points at. The tests check three
 * outcomes: a full start that reaches game init and keeps its cache on a second start, an update
 * that fetches only the changed file after the user confirms, and a failure prompt followed by a
 * retry when the server folder is missing. Probe exposes GameManager's static initialize flag,
 * which is what each Run waits on. Reset clears the engine, the facade and that flag, so it runs
 * in the constructor, in Dispose and between two starts within one test. Helpers edit the version
 * and bundle URL lines of config.txt to steer the update path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using LuaFramework;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    [Collection("Engine")]
    public class StartTests : IDisposable
    {
        // GameManager's own flag, set at the end of OnResourceInited
        class Probe : GameManager
        {
            /// <summary>
            /// The flag is static, so Reset can clear it without an instance.
            /// </summary>
            public static bool Initialized { get { return initialize; } set { initialize = value; } }
        }

        readonly string root = Path.Combine(Path.GetTempPath(), "fwstart_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// streaming is what the app ships with, cache is where the start extracts, and server is
        /// the bundle URL's target.
        /// </summary>
        readonly string streaming, cache, server;

        public StartTests()
        {
            string src = TestEngine.Src;
            streaming = Path.Combine(root, "StreamingAssets");
            cache = Path.Combine(root, "cache");
            server = Path.Combine(root, "server");
            TestEngine.Copy(Path.Combine(src, "StreamingAssets"), streaming);
            // The server starts identical to streaming, so it offers no newer version unless a
            // test changes it.
            TestEngine.Copy(streaming, server);
            // AbsoluteUri turns the local path into a file URI; the trailing slash lets file names
            // be appended.
            SetBundleUrl(streaming, new Uri(server + "/").AbsoluteUri);
            Reset();
            FrameDriver.Configure(src, streaming, cache);
        }

        public void Dispose()
        {
            Reset();
            Directory.Delete(root, true);
        }

        static void Reset()
        {
            TestEngine.Reset();
            Probe.Initialized = false;
        }


        // config.txt: line 1 "version,N", line 2 "<name>,<bundle url>"
        static void SetVersion(string dir, int version)
        {
            string[] lines = File.ReadAllLines(Path.Combine(dir, "config.txt"));
            // Keeps the name before the comma; for example, "version,3" becomes "version,4" for
            // version 4.
            lines[0] = lines[0].Split(',')[0] + "," + version;
            File.WriteAllLines(Path.Combine(dir, "config.txt"), lines);
        }

        static void SetBundleUrl(string dir, string url)
        {
            string[] lines = File.ReadAllLines(Path.Combine(dir, "config.txt"));
            lines[1] = lines[1].Split(',')[0] + "," + url;
            File.WriteAllLines(Path.Combine(dir, "config.txt"), lines);
        }

        static int Version(string dir)
        {
            return int.Parse(File.ReadAllLines(Path.Combine(dir, "config.txt"))[0].Split(',')[1]);
        }

        // Starts the program's entry and runs frames until done() or the frame limit.
        static void Run(Func<bool> done, int frames = 3000)
        {
            // After Reset the engine has no objects, so a second start within one test creates a
            // new Main.
            if (GameObject.Find("Main") == null)
                new GameObject("Main").AddComponent<Main>();
            for (int i = 0; i < frames; i++)
            {
                FrameDriver.Tick();
                // done is checked after each tick; after the last frame, Run returns silently and
                // the assertions fail.
                if (done()) return;
                // Sleeps only while requests are pending, so frames that need no network run at
                // full speed.
                if (FrameDriver.PendingRequests > 0) Thread.Sleep(1);
            }
        }

        [Fact]
        public void StartRunsTheChainToGameInitAndASecondStartKeepsTheCache()
        {
            Run(() => Probe.Initialized);
            Assert.True(Probe.Initialized);
            // A files.txt in the cache shows that extraction happened.
            Assert.True(File.Exists(Path.Combine(cache, "files.txt")));
            foreach (string name in new[] { "EntryLoader", "SoundManager", "ResourceManager", "EffectManager", "LuaScriptMgr", "NetworkManager", "GameManager" })
                Assert.NotNull(AppFacade.Instance.GetManager<Component>(name));
            FrameDriver.Run(5);
            // the start made the screenshot share: Lua's Util.ShareSDK() reaches ShareSDK and the share result handler
            List<string> log = new List<string>();
            // Collects the log text so the share result handler's failure line can be found.
            Application.RegisterLogCallback((text, stack, type) => log.Add(text));
            AppFacade.Instance.GetManager<LuaManager>("LuaScriptMgr").CallFunction("LuaFramework.Util.ShareSDK");
            Assert.Contains(log, l => l.StartsWith("fail! throwable stack = "));

            // second start: the cache is already there, so it is not extracted again; a screen bundle
            // listed for preloading that does not load is passed over
            File.WriteAllText(Path.Combine(streaming, "Android", "WealthPanel.unity3d"), "");
            DateTime stamp = new DateTime(2000, 1, 1);
            // An old timestamp on the cache's files.txt; if it is unchanged after the second
            // start, the cache was not extracted again.
            File.SetLastWriteTime(Path.Combine(cache, "files.txt"), stamp);
            Reset();
            Run(() => Probe.Initialized);
            Assert.True(Probe.Initialized);
            Assert.Equal(stamp, File.GetLastWriteTime(Path.Combine(cache, "files.txt")));
        }

        [Fact]
        public void UpdateFetchesOnlyChangedFilesAfterConfirm()
        {
            // the server has a newer version in which one listed file changed; the unchanged ones
            // are not on the server, so fetching any of them would fail the update
            string[] list = File.ReadAllLines(Path.Combine(server, "files.txt"));
            // The first listed .lua file is the one that changes.
            int n = Array.FindIndex(list, l => l.Split('|')[0].EndsWith(".lua"));
            string changed = list[n].Split('|')[0];
            File.AppendAllText(Path.Combine(server, changed), "\n-- changed\n");
            // Rebuilds its line with the new md5 and size so the update sees it as changed.
            list[n] = changed + "|" + Util.md5file(Path.Combine(server, changed)) + "|" + new FileInfo(Path.Combine(server, changed)).Length;
            for (int i = 0; i < list.Length; i++)
                if (i != n && list[i].Length > 0 && !list[i].Contains("config.txt")) File.Delete(Path.Combine(server, list[i].Split('|')[0]));
            File.WriteAllLines(Path.Combine(server, "files.txt"), list);
            // A version one above streaming's makes the start offer an update.
            SetVersion(server, Version(streaming) + 1);

            // the size offered is that of the changed file alone
            long size = new FileInfo(Path.Combine(server, changed)).Length;
            // Waits until the update tip text has been filled in.
            Run(() => UILoading.Instance.UpdateTipsContent.text.Length > 0);
            Assert.True(UILoading.Instance.UpdateTips.activeSelf);
            // Sizes up to 1024 bytes read "1KB"; 2560 bytes would read "2.5KB".
            Assert.Contains(size <= 1024 ? "1KB" : (size / 1024f).ToString("f1") + "KB", UILoading.Instance.UpdateTipsContent.text);
            // Calls the confirm button's onClick delegate as a click would.
            UIEventListener.Get(UILoading.Instance.ConfirmUpdateBtn).onClick(UILoading.Instance.ConfirmUpdateBtn);
            // config.txt is written last
            Run(() => Version(cache) == Version(server));

            Assert.Equal(File.ReadAllText(Path.Combine(server, changed)), File.ReadAllText(Path.Combine(cache, changed)));
            Assert.Equal(File.ReadAllText(Path.Combine(server, "files.txt")), File.ReadAllText(Path.Combine(cache, "files.txt")));
        }

        [Fact]
        public void WithTheServerDownOnlyTheFailurePromptShowsAndOneRetryOnceItIsUpStartsTheGame()
        {
            string none = Path.Combine(root, "none");
            // A folder that does not exist yet, so every download from it fails.
            SetBundleUrl(streaming, new Uri(none + "/").AbsoluteUri);
            // A click handler on the retry button shows that the failure prompt has been wired up.
            Run(() => UIEventListener.Get(UILoading.Instance.ReDownloadBtn).onClick != null, 600);
            Assert.True(UILoading.Instance.UpdateFailTips.activeSelf);
            Assert.False(UILoading.Instance.UpdateTips.activeSelf);
            Assert.False(Probe.Initialized);

            // The server now holds the same version as streaming.
            TestEngine.Copy(streaming, none);
            List<string> log = new List<string>();
            Application.RegisterLogCallback((text, stack, type) => log.Add(text));
            // SendMessage calls OnClick on the button's components, as the UI would.
            UILoading.Instance.ReDownloadBtn.SendMessage("OnClick");
            Run(() => Probe.Initialized);
            // Sixty more frames give a second init the chance to log again.
            FrameDriver.Run(60);
            // Exactly one "Game.OnInitOK" shows that the retry started the game once.
            Assert.Single(log, l => l == "Game.OnInitOK");
        }
    }
}
