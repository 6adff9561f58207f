/*
 * Checks that the shipped data tables parse through EntryLoader and answer the program's fixed
 * lookups, that files.txt matches the shipped files, and that a platform login against the
 * StandInServer fixture stores the account id and token. Before each test, the constructor copies
 * the Android tables into a fresh temporary folder and creates a GameManager object and a main
 * camera. Dispose resets the engine, clears the static instances of GameApplication and UILoading
 * by reflection, and deletes the folder. Parsed drives the loader's start frame by frame, and
 * RunUntil and Settle pump frames while HTTP requests are answered. The "Engine" collection keeps
 * these tests from running in parallel with others that share the engine's static state.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using ActClient;
using Core.Objects;
using LuaFramework;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // The shipped data read by EntryLoader's own start, and the platform login answered by the
    // stand-in server (StandInServer, see ResourceTests).
    [Collection("Engine")]
    public class ServerTests : IDisposable, IClassFixture<StandInServer>
    {
        readonly StandInServer server;
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own folder and Dispose
        /// removes it.
        /// </summary>
        readonly string root = Path.Combine(Path.GetTempPath(), "srv_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The tables' folder under TestEngine.Src; the constructor mirrors its
        /// luaframework/Android tail under root.
        /// </summary>
        const string Tables = "/StreamingAssets/luaframework/Android/";

        public ServerTests(StandInServer server)
        {
            this.server = server;
            // Reset comes before Configure so objects and the facade from an earlier test are gone
            // first.
            TestEngine.Reset();
            FrameDriver.Configure(TestEngine.Src, TestEngine.Src + "/StreamingAssets", root);
            Directory.CreateDirectory(root + "/luaframework/Android");
            // The copy lets Parsed rewrite UrlConfig without touching the shipped file.
            foreach (string f in Directory.GetFiles(TestEngine.Src + Tables))
                File.Copy(f, root + "/luaframework/Android/" + Path.GetFileName(f));
            new GameObject("GameManager");
            // the loading panel comes from Resources and hangs under the main camera
            new GameObject("Camera") { tag = "MainCamera" }.AddComponent<Camera>();
        }

        public void Dispose()
        {
            TestEngine.Reset();
            // TestEngine.Reset does not clear these two statics, so they are nulled here;
            // otherwise the next test would reuse an instance bound to this test's objects.
            typeof(GameApplication).GetField("_inst", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            typeof(UILoading).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Directory.Delete(root, true);
        }


        /// <summary>
        /// Polls done before each frame, ticking at most frames times (600 by default). The 5 ms
        /// sleeps give background HTTP work time to progress. On timeout it returns silently, and
        /// the assertion that follows fails.
        /// </summary>
        static void RunUntil(Func<bool> done, int frames = 600)
        {
            for (int i = 0; i < frames && !done(); i++) { FrameDriver.Tick(); System.Threading.Thread.Sleep(5); }
        }

        // until the requests under way have been answered and their coroutines have run on
        static void Settle()
        {
            RunUntil(() => FrameDriver.PendingRequests == 0);
            FrameDriver.Run(3);
        }

        /// <summary>
        /// Posts to the fixture's HTTP port on loopback and parses the reply as JSON. It blocks on
        /// Result, so a failed request surfaces as an AggregateException.
        /// </summary>
        LitJson.JsonData Post(string path, string body)
        {
            using (var http = new System.Net.Http.HttpClient())
                return LitJson.JsonMapper.ToObject(http.PostAsync("http://127.0.0.1:" + server.HttpPort + path,
                    new System.Net.Http.StringContent(body)).Result.Content.ReadAsStringAsync().Result);
        }

        // The 33 tables through the loader's start (bundle, text asset, XML), then the lookups the code makes by fixed id.
        EntryLoader Parsed(Func<string, string> url = null)
        {
            // When url is given, it rewrites the text of the root copy of UrlConfig before
            // loading, for example to point the servers at the fixture's port.
            if (url != null)
                File.WriteAllText(root + "/luaframework/Android/UrlConfig.unity3d", url(File.ReadAllText(root + "/luaframework/Android/UrlConfig.unity3d")));
            AppFacade.Instance.AddManager<GuideManager>("GuideManager");
            EntryLoader loader = AppFacade.Instance.AddManager<EntryLoader>("EntryLoader");
            // One frame lets the newly added components start before parsing begins.
            FrameDriver.Tick();
            loader.StartParse();
            // Ticks at most 100 times at 0.1 s each; a parse that never finishes fails the assert
            // below.
            for (int i = 0; i < 100 && !loader.isParseOver; i++) FrameDriver.Tick(0.1f);
            Assert.True(loader.isParseOver);
            return loader;
        }

        [Fact]
        public void ShippedTablesLoadAndAnswerEveryFixedLookup()
        {
            EntryLoader loader = Parsed();

            // every UrlConfig id src asks for, the servers on 127.0.0.1
            int[] ids = { 6, 8, 13, 14, 16, 34, 36, 38, 40, 42, 44, 46, 48, 50, 52, 65, 66, 67, 68, 69, 70, 72, 74, 76, 78, 80, 82, 84, 86, 88, 89, 90, 92, 94, 96, 97, 99, 100, 102, 200 };
            // GetUrl returns the empty string for an id it cannot answer.
            Assert.DoesNotContain(ids, id => loader.GetUrl(id) == string.Empty);
            // All ids except 89 and 200 must point at port 18080 on loopback; those two only have
            // to be non-empty.
            Assert.All(ids.Where(id => id < 200 && id != 89), id => Assert.StartsWith("http://127.0.0.1:18080/", loader.GetUrl(id)));
            Assert.Equal("127.0.0.1", loader.GetOneSeverIP().ip);
            // Only avatar 1 with part 1 has a default wear ("1"); the other two pairs give null.
            Assert.Equal(new[] { "1", null, null }, new[] { loader.GetAvaterDefaultWear(1, 1), loader.GetAvaterDefaultWear(2, 1), loader.GetAvaterDefaultWear(1, 2) });

            // battle times, AI weights, sounds, picture sizes and a random name
            loader.InitTimeDefine();
            // InitTimeDefine fills the static TG_TimeDefine values read here.
            Assert.True(TG_TimeDefine.FreeFallAcceleration > 0 && TG_TimeDefine.NextDropDelay > 0);
            for (int level = 1; level <= 18; level++) Assert.NotNull(loader.GetAiConfigEntry(level));
            foreach (SoundManager.Sound s in Enum.GetValues(typeof(SoundManager.Sound)))
                Assert.True(File.Exists(root + "/luaframework/Android/" + loader.GetAudioEntry((int)s).audioClip + ".unity3d"));
            foreach (int id in new[] { EntryLoader.HeadIconSize, EntryLoader.BattleIconSize, EntryLoader.StoryOrStageIconSize, EntryLoader.PlotIconSize })
                Assert.Equal(2, loader.GetSystemParamById(id).value.Split(',').Select(int.Parse).Count());
            Assert.NotEmpty(loader.GetPlayerName());

            // the board: six colours, their effects, and every layer id the code names
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, loader.GetInitColorElement(2).Select(e => e.color).OrderBy(c => c));
            // For each base from 2000 to 2040 in steps of 10, entry base+c must have colour c; for
            // example, 2023 has colour 3.
            foreach (int c in Enumerable.Range(1, 6))
                foreach (int baseId in new[] { 2000, 2010, 2020, 2030, 2040 })
                    Assert.Equal(c, TG_Entry.GetEntry(baseId + c).color);
            // Each ItemLayerId value, plus the listed extra ids, must find an entry whose layerid
            // is the id asked for.
            foreach (int id in Enum.GetValues(typeof(ItemLayerId)).Cast<int>().Concat(new[] { -1, 1001, 1002, 1005, 2098, 3001, 4001, 6001, 8001 }))
                Assert.Equal(id, loader.GetElementConfigEntryByLayerId(id).layerid);
        }

        [Fact]
        public void FilesListNamesEveryShippedFileWithItsMd5AndSize()
        {
            string dir = TestEngine.Src + "/StreamingAssets/";
            // Each line has the form "path|md5|size".
            string[] lines = File.ReadAllLines(dir + "files.txt");
            // Every file under StreamingAssets except files.txt and .stage files, as a
            // forward-slash relative path in ordinal order. files.txt must list exactly these, in
            // this order.
            string[] shipped = Directory.GetFiles(dir, "*", SearchOption.AllDirectories)
                .Select(f => Path.GetRelativePath(dir, f).Replace('\\', '/')).Where(f => f != "files.txt" && !f.EndsWith(".stage")).OrderBy(f => f, StringComparer.Ordinal).ToArray();
            Assert.Equal(shipped, lines.Select(l => l.Split('|')[0]));
            foreach (string[] l in lines.Select(l => l.Split('|')))
                Assert.Equal(new[] { Util.md5file(dir + l[0]), new FileInfo(dir + l[0]).Length.ToString() }, new[] { l[1], l[2] });
        }

        [Fact]
        public void PlatformLoginKeepsTheAccountAndToken()
        {
            server.Up();
            // Swaps the port 18080 in the URL table for the fixture's port.
            Parsed(t => t.Replace("127.0.0.1:18080", "127.0.0.1:" + server.HttpPort));
            // The game's own HttpClient component, not the System.Net.Http client that Post uses.
            new GameObject("http").AddComponent<HttpClient>();
            GameApplication app = GameApplication.Instance;

            app.RequesServerList();
            // NoticeList filling up shows that the server list reply has arrived. Its last
            // server's id is then passed to the platform login.
            RunUntil(() => app.NoticeList.Count > 0);
            ServerData last = app.GetLastServer();

            // a token the account login issued lets the platform login through
            string device = "d" + Guid.NewGuid().ToString("N");
            Post("/account/register", "jsonData={\"type\":\"Y\",\"userkey\":\"" + device + "\"}");
            LitJson.JsonData result = Post("/account/login", "jsonData={\"userkey\":\"" + device + "\",\"password\":\"" + device + "\"}")["result"];
            long uid = long.Parse(result["account_id"].ToString());
            app.RequestPlatformLogin(last.id, uid, result["access_token"].ToString());
            Settle();
            // Both values are compared as strings.
            Assert.Equal(new[] { uid.ToString(), result["access_token"].ToString() }, new[] { app.AccountId, app.AccessToken });
        }
    }
}
