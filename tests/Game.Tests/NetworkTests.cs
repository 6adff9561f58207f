using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using ActClient;
using LuaFramework;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // The game server connection and the platform, game-list and notice calls against the stand-in server
    // (StandInServer, see ResourceTests), with Lua's Network, Game and MainMenuCenterCtrl replaced by recorders.
    [Collection("Engine")]
    public class NetworkTests : IDisposable, IClassFixture<StandInServer>
    {
        readonly StandInServer server;
        readonly string root = Path.Combine(Path.GetTempPath(), "net_" + Guid.NewGuid().ToString("N"));
        readonly LuaManager lua;
        readonly GameApplication app;
        readonly List<string> events = new List<string>();

        const string Recorder = @"
Got = {}
local function rec(m)
    return setmetatable({}, {__index = function(_, f) return function(...) Got[#Got + 1] = table.pack(m .. '.' .. f, ...) end end})
end
for _, m in ipairs({'Network', 'Game', 'MainMenuCenterCtrl'}) do _G[m] = rec(m) end
function Count() return #Got end
function Call(i) return table.unpack(Got[i], 1, Got[i].n) end";

        public NetworkTests(StandInServer server)
        {
            this.server = server.Up();
            TestEngine.Reset();
            FrameDriver.Configure(TestEngine.Src, Path.Combine(root, "sa"), Path.Combine(root, "pd"));
            Directory.CreateDirectory(Util.BundleCachePath + "lua");
            File.WriteAllText(Util.BundleCachePath + "lua/Recorder.lua", Recorder);
            new GameObject("GameManager");
            lua = AppFacade.Instance.AddManager<LuaManager>("LuaScriptMgr");
            lua.InitStart();
            lua.DoFile("Recorder");

            // UrlConfig as shipped, its server moved to the stand-in's port
            EntryLoader urls = AppFacade.Instance.AddManager<EntryLoader>("EntryLoader");
            var doc = new System.Xml.XmlDocument();
            doc.LoadXml(File.ReadAllText(TestEngine.Src + "/StreamingAssets/luaframework/Android/UrlConfig.unity3d").Replace("127.0.0.1:18080", "127.0.0.1:" + server.HttpPort));
            foreach (System.Xml.XmlNode row in doc.DocumentElement.ChildNodes) if (row is System.Xml.XmlElement) urls.ParseUrlConfigEntry(row);

            app = GameApplication.Instance;
            app.Init();
            app.onConnected = () => events.Add("connected");
            app.onConnectedError = () => events.Add("error");
            app.onConnectClose = () => events.Add("close");
        }

        public void Dispose()
        {
            app.Destroy(true);
            lua.Close();
            TestEngine.Reset();
            typeof(GameApplication).GetField("_inst", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Directory.Delete(root, true);
        }


        // Frames (with GameApplication.Update as Main calls it) until done() holds, with real time for the sockets.
        void RunUntil(Func<bool> done, int frames = 400)
        {
            for (int i = 0; i < frames && !done(); i++) { FrameDriver.Tick(); app.Update(); System.Threading.Thread.Sleep(5); }
        }

        // The recorded Lua calls, each as its function name and arguments.
        List<object[]> Calls()
        {
            int n = Convert.ToInt32(lua.CallFunction("Count")[0]);
            return Enumerable.Range(1, n).Select(i => lua.CallFunction("Call", i)).ToList();
        }

        // GameApplication's own connection (it has no empty-packet send of its own)
        ActClient.Net.TcpClient Tcp() { return (ActClient.Net.TcpClient)typeof(GameApplication).GetField("tcpClient", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app); }

        // A connection that is up sends; a frame of each kind comes back and reaches Lua's Network in frame order.
        [Fact]
        public void EachKindOfPacketIsEchoedToLuaNetworkInOrder()
        {
            AppFacade.Instance.AddManager<NetworkManager>("NetworkManager");
            app.Connect("127.0.0.1", (short)server.TcpPort);
            RunUntil(() => events.Count > 0);
            Assert.Equal(new[] { "connected" }, events);

            byte[] lua = { 3, 0, 0, 0, 7, 8, 9 };
            app.SendLuaPakcet(9001, lua);
            Tcp().SendEmptyPacket(9002);
            app.SendPacket(9003, new Msg.NcDownloadStory { Id = "u1", Page = 2 });
            var got = new List<object[]>();
            RunUntil(() => (got = Calls().Where(c => Convert.ToInt32(c[1]) > 9000).ToList()).Count >= 3);

            Assert.Equal(new[] { "Network.OnSocket 9001", "Network.OnSocket 9002", "Network.OnSocket 9003" }, got.Select(c => c[0] + " " + c[1]));
        }

        // The connected callback may run before BeginConnect returns: the connection must still count as up.
        [Fact]
        public void EveryLoopbackConnectionSendsOnceItIsUp()
        {
            int echoed = 0;
            for (int i = 0; i < 100; i++)
            {
                var up = new System.Threading.ManualResetEventSlim();
                var back = new System.Threading.ManualResetEventSlim();
                var c = new ActClient.Net.TcpClient(up.Set, () => { }, (id, b, n) => back.Set(), m => { });
                c.Connect("127.0.0.1", server.TcpPort);
                Assert.True(up.Wait(2000));
                c.SendEmptyPacket(i);
                if (back.Wait(500)) echoed++;
                c.Close();
            }
            Assert.Equal(100, echoed);

            // a client that is reset connects again
            var again = new System.Threading.SemaphoreSlim(0);
            var r = new ActClient.Net.TcpClient(() => again.Release(), () => { }, (id, b, n) => { }, m => { });
            r.Connect("127.0.0.1", server.TcpPort);
            Assert.True(again.Wait(2000));
            r.Reset();
            r.Connect("127.0.0.1", server.TcpPort);
            Assert.True(again.Wait(2000));
            r.Close();
        }

        // A refused port reports the error; a server that closes reports the close; closing ourselves reports nothing.
        [Fact]
        public void RefusedAndClosedConnectionsAreReported()
        {
            // a port nobody listens on, below 32768 (the game takes the port as a short)
            var random = new System.Random();
            TcpListener listener;
            while (true)
            {
                listener = new TcpListener(IPAddress.Loopback, random.Next(20000, 32000));
                try { listener.Start(); listener.Stop(); break; } catch (SocketException) { }
            }
            short port = (short)((IPEndPoint)listener.LocalEndpoint).Port;
            app.Connect("127.0.0.1", port);
            RunUntil(() => events.Count > 0);
            Assert.Equal(new[] { "error" }, events);

            listener.Start();
            try
            {
                app.Reset();
                app.Connect("127.0.0.1", port);
                var peer = listener.AcceptTcpClientAsync();
                Assert.True(peer.Wait(2000));
                peer.Result.Close();
                RunUntil(() => events.Count > 2);
                Assert.Equal(new[] { "error", "connected", "close" }, events);

                app.Reset();
                app.Connect("127.0.0.1", port);
                peer = listener.AcceptTcpClientAsync();
                Assert.True(peer.Wait(2000));
                RunUntil(() => events.Count > 3);
                app.Destroy(true);
                peer.Result.Close();
                RunUntil(() => false, 20);
                Assert.Equal(new[] { "error", "connected", "close", "connected" }, events);
            }
            finally { listener.Stop(); }

            // after closing ourselves (back to the login), a refused port still reports the error
            app.Connect("127.0.0.1", port);
            RunUntil(() => events.Count > 4);
            Assert.Equal(new[] { "error", "connected", "close", "connected", "error" }, events);
        }

        // user.txt keeps each chosen server once; the server list request reads it back, a second request
        // (back at the login) too, and the last recorded server, once it is in the list, comes before the list's own first.
        [Fact]
        public void RecordedServerIsTheLastServerOnceTheListArrives()
        {
            new GameObject("http").AddComponent<HttpClient>();
            app.RecordServerId(7);
            app.RecordServerId(7);
            app.RecordServerId(3);
            Assert.Equal(new[] { "7", "3" }, File.ReadAllLines(Application.persistentDataPath + "/user.txt"));

            app.RequesServerList();
            RunUntil(() => app.NoticeList.Count > 0);
            Assert.Equal(new[] { 7, 3 }, app.MyServerList);
            Assert.Equal(1, app.GetLastServer().id);
            app.ServerList.Add(new ServerData { id = 3, index = 9 });
            Assert.Equal(3, app.GetLastServer().id);

            app.RecordServerId(1);
            app.RequesServerList();
            Assert.Equal(new[] { 7, 3, 1 }, app.MyServerList);
        }

        // A request that gets no answer holds the client (later requests are dropped) until the 30 s time-out.
        [Fact]
        public void StalledRequestHoldsTheClientUntilItTimesOut()
        {
            HttpClient http = new GameObject("http").AddComponent<HttpClient>();
            var stalled = new TcpListener(IPAddress.Loopback, 0);
            stalled.Start();
            try
            {
                string servers = "http://127.0.0.1:" + server.HttpPort + "/sdk/platform/api/server/servers";
                var answers = new List<string>();
                http.GetMsg("http://127.0.0.1:" + ((IPEndPoint)stalled.LocalEndpoint).Port + "/", null, d => answers.Add("stalled"));
                FrameDriver.Run(29, 1f);
                http.GetMsg(servers, null, d => answers.Add("dropped"));
                FrameDriver.Tick(1.5f);
                http.GetMsg(servers, null, d => answers.Add((string)d));
                RunUntil(() => answers.Count > 0);
                Assert.Single(answers);
                Assert.Contains("\"msg\":\"ok\"", answers[0]);
            }
            finally { stalled.Stop(); }
        }

        // The game lists (UrlConfig 14) and the notices (UrlConfig 16) reach their Lua functions parsed.
        [Fact]
        public void GameListsAndNoticesReachLua()
        {
            HttpClientApplication lists = new GameObject("lists").AddComponent<HttpClientApplication>();
            lists.GetBattleMainList("1", "0", "10", "5", 2);
            lists.GetStoryShopList("3", "20", "10", "b1");
            new GameObject("notice").AddComponent<GetNoticeFromJSP>().GetNotice();
            List<object[]> got = null;
            RunUntil(() => (got = Calls()).Count >= 3);

            Assert.Equal(new[] { "MainMenuCenterCtrl.FreshMatchBattlePanelData", "MainMenuCenterCtrl.FreshStoryShopPanelData", "Game.GetNotice" }, got.Select(c => c[0]));
            var race = (ViewDataInfo.NsGetRaceList)got[0][1];
            Assert.Equal(new object[] { 5L, 2 }, new object[] { race.BeginId, race.Repeat });
            var shop = (ViewDataInfo.NsGetStoryShop)got[1][1];
            Assert.Equal(new object[] { 3, 20, "b1" }, new object[] { shop.StoryType, shop.Offset, shop.BeginId });
            var notices = (List<LuaFramework.NoticeData>)got[2][1];
            Assert.Equal("公告", notices.Single().Title);
        }
    }
}
