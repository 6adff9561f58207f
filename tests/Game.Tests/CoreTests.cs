/*
 * Exercises the board game end to end inside an engine that is rebuilt for each test. The
 * constructor resets the engine and writes a Lua stub that records every Game.X callback. It then
 * loads the element, battle-parameter and AI tables and adds a timer manager, and Dispose undoes
 * this. Each test builds a stage, usually with Stage, and turns it into a running game with Start,
 * which creates the game and has both sides finish choosing props. The test then drives the game
 * through its public handlers, calling Frames between steps so timers can finish. Results are
 * checked against board contents, scores, status, the recorded game logics and the Lua call log
 * that LuaCalls reads back.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using Core.Objects;
using LuaInterface;
using Msg;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // The board game (src/Core/Objects) as the program joins it: stages and stories from bytes and
    // Lua tables, games built by TG_GameCenter with TG_ClientHandle, CLog and TG_AIHandle, timers
    // run by GameTimerManager on engine frames, items made from the shipped elementConfig table.
    [Collection("Engine")]
    public class CoreTests : IDisposable
    {
        /// <summary>
        /// Unique per instance, since xUnit builds a new class instance for each test, so parallel
        /// or repeated runs never share the Lua stub written under it.
        /// </summary>
        readonly string cache = Path.Combine(Path.GetTempPath(), "core_" + Guid.NewGuid().ToString("N"));
        readonly EntryLoader loader;
        /// <summary>
        /// Kept so LuaCalls can read the stub's log and Dispose can close the state after each
        /// test.
        /// </summary>
        readonly LuaFramework.LuaManager lua;

        // the Lua side of TG_ClientHandle's calls: each Game.X call is logged as "X:args"
        const string GameScript = @"
Game = { log = {} }
for _, name in ipairs({ 'GameStart', 'UpdataScore', 'MoveReminder', 'OnGameFinish' }) do
  Game[name] = function(...)
    local args = {}
    for i, v in ipairs({ ... }) do args[i] = tostring(v) end
    Game.log[#Game.log + 1] = name .. ':' .. table.concat(args, ',')
  end
end
function Game.Log() return table.concat(Game.log, ';') end";

        /// <summary>
        /// Order matters here. The engine is reset and FrameDriver pointed at the cache before the
        /// stub file is written and run. The element table is parsed before any stage creates
        /// items, because items take their entries from TG_Entry.
        /// </summary>
        public CoreTests()
        {
            TestEngine.Reset();
            FrameDriver.Configure(TestEngine.Src, Path.Combine(TestEngine.Src, "StreamingAssets"), cache);
            Directory.CreateDirectory(cache + "/lua");
            File.WriteAllText(cache + "/lua/coretest.lua", GameScript);
            new GameObject("GameManager");
            lua = AppFacade.Instance.AddManager<LuaFramework.LuaManager>("LuaScriptMgr");
            lua.InitStart();
            // Runs the stub written just above, defining the global Game table whose functions
            // append to Game.log.
            lua.DoFile("coretest");
            // Fills the shared element registry; BoardItemsComeFromTheShippedElementTable checks
            // that each item's Entry is the very object this registry returns.
            TG_Entry.ParseEntry(Table("elementConfig"), "elementConfigs", "elementConfig");
            // The timer manager sits on its own GameObject so that the engine frames FrameDriver
            // runs reach it; Frames depends on this.
            new GameObject("timers").AddComponent<GameTimerManager>();
            // battle times and AI weights from the shipped tables, through EntryLoader's own parsers
            loader = AppFacade.Instance.AddManager<EntryLoader>("EntryLoader");
            Feed("BattleParameter", loader.ParseBattleParameterConfigEntry);
            Feed("AIsystem", loader.ParseAIConfigEntry);
            // Runs after both feeds, so it reads battle parameters that are already parsed.
            loader.InitTimeDefine();
        }

        /// <summary>
        /// Closes Lua before the engine reset, then deletes the cache recursively, which is needed
        /// because lua/coretest.lua lies inside it.
        /// </summary>
        public void Dispose()
        {
            lua.Close();
            TestEngine.Reset();
            Directory.Delete(cache, true);
        }

        /// <summary>
        /// Game.Log joins entries with ';', so splitting gives one "Name:args" record per call in
        /// call order; with no calls at all the result is one empty string, not an empty array.
        /// </summary>
        string[] LuaCalls()
        {
            return ((string)lua.CallFunction("Game.Log")[0]).Split(';');
        }



        /// <summary>
        /// Shipped tables sit under StreamingAssets/luaframework/Android with a .unity3d extension;
        /// Feed loads them as XML, and the element table goes straight to TG_Entry.ParseEntry.
        /// </summary>
        static string Table(string name)
        {
            return Path.Combine(TestEngine.Src, "StreamingAssets", "luaframework", "Android", name + ".unity3d");
        }

        /// <summary>
        /// Hands each element child of the root to the parser in document order, skipping
        /// whitespace, comments and other non-element nodes; the parser's bool result is ignored,
        /// so a row it rejects does not fail setup.
        /// </summary>
        static void Feed(string name, Func<XmlNode, bool> parse)
        {
            var doc = new XmlDocument();
            doc.Load(Table(name));
            foreach (XmlNode n in doc.DocumentElement.ChildNodes)
                if (n.NodeType == XmlNodeType.Element) parse(n);
        }

        // 9x9 board of normal buttons and random-colour items, five colours, one goal per side
        static PbTGStage Stage(int steps = 3, int goal = 300)
        {
            // 81 blocks, one for each cell of the 9x9 board, all with the same ids.
            var s = new PbTGStage { StageId = 7, Name = "t", Step = steps, LinkNum = 1 };
            for (int i = 0; i < 81; i++) s.Blocks.Add(new PbBlock { Id1 = 1002, Id2 = 2009, Id3 = -1, Id4 = -1, Id5 = -1, Id6 = -1, Id7 = -1 });
            // Nine drop entries, one per board column, each with the same single drop id as the
            // blocks' Id2.
            for (int i = 0; i < 9; i++)
            {
                var d = new PbDropBlock();
                d.DropIds.Add(2009);
                s.DropBlocks.Add(d);
            }
            // goal sets both sides' target count: the default 300 keeps most tests from ending
            // early, while goal 1 lets the target-ending test finish within its turn limit.
            s.Targets1.Add(new PbTaskTarget { Target = 2001, Num = goal });
            s.Targets2.Add(new PbTaskTarget { Target = 2002, Num = goal });
            // Colours 1 to 5 are the only colours BoardItemsComeFromTheShippedElementTable accepts
            // for board items.
            for (int c = 1; c <= 5; c++) s.SetColorNumElement.Add(c);
            // ChooseProps gives this tool, two of it, to each side; the tool test depends on it.
            s.ItemIds.Add((int)Msg.ToolType.TT_HOR);
            s.ItemNums.Add(2);
            return s;
        }

        /// <summary>
        /// Serialises with protobuf-net into a new stream; the round-trip tests compare these
        /// arrays, so any field lost or changed on the way shows up as a byte difference.
        /// </summary>
        static byte[] Bytes<T>(T msg)
        {
            var ms = new MemoryStream();
            ProtoBuf.Serializer.Serialize(ms, msg);
            return ms.ToArray();
        }

        /// <summary>
        /// Players are always 1 and 2; the seed fixes the starting board, which is why the replay
        /// test builds its second game with the same seed.
        /// </summary>
        static TG_Game Start(PbTGStage pb, int seed = 12345)
        {
            TG_Game g = TG_GameCenter.CreateGame(TG_Stage.Create(pb), 1, 2, seed, 1);
            ChooseProps(g, pb);
            return g;
        }

        /// <summary>
        /// ItemIds and ItemNums are read as pairs at the same index, so ItemNums must be at least
        /// as long as ItemIds. Both sides get the same props, both report choosing finished, and
        /// the frames that follow let the game move on. ValidSwapClearsDropsRefillsAndScores then
        /// expects an A or B round.
        /// </summary>
        static void ChooseProps(TG_Game g, PbTGStage pb)
        {
            for (int i = 0; i < pb.ItemIds.Count; i++)
            {
                g.AddPropA(pb.ItemIds[i], pb.ItemNums[i]);
                g.AddPropB(pb.ItemIds[i], pb.ItemNums[i]);
            }
            g.OnChooseFinish(true);
            g.OnChooseFinish(false);
            Frames();
        }

        // lets the game's timers (drops, round ends) run out
        static void Frames()
        {
            FrameDriver.Run(600, 0.1f);
        }

        /// <summary>
        /// Only GS_ARound maps to A; any other status, including a finished game, yields B's id.
        /// </summary>
        static long Side(TG_Game g)
        {
            return g.m_Status == GameStatus.GS_ARound ? g.AplayerId : g.BplayerId;
        }

        /// <summary>
        /// Tries only each cell's right neighbour, in index order, and returns the first pair
        /// IsCanExchange accepts. A right index not above zero counts as no neighbour. It returns
        /// null when no pair is found, and callers index the result unchecked, so they rely on the
        /// seeded board having a horizontal swap.
        /// </summary>
        static int[] FindSwap(TG_Game g)
        {
            for (int i = 0; i < g.Items.Count; i++)
            {
                int r = g.GetRightItem(i);
                if (r > 0 && g.IsCanExchange(i, r, true)) return new[] { i, r };
            }
            return null;
        }

        /// <summary>
        /// Any id other than A's reads B's score.
        /// </summary>
        static int Score(TG_Game g, long side)
        {
            return side == g.AplayerId ? g.AScore : g.BScore;
        }

        /// <summary>
        /// Space-separated block ids in item order, used to compare two boards or the same board
        /// before and after a move.
        /// </summary>
        static string Board(TG_Game g)
        {
            return string.Join(" ", g.Items.Select(i => i.BlockId));
        }

        [Fact]
        public void StageLoadsFromBytesAndGivesBackWhatWasLoaded()
        {
            // Fills the parts the plain Stage leaves empty: author, time limit, a prop chest, a
            // roll target, a caterpillar and an item motif. This way the byte comparison covers
            // them too.
            PbTGStage pb = Stage();
            pb.Author = new PbPlayer { Id = 9, Name = "au" };
            pb.IsTimeLimit = true;
            pb.PropChests.Add(new PbPropChest { Idx = 5, HitTimes = 2, GetByRamdom = true });
            pb.PropChests[0].PropIds.Add(3);
            pb.PropChests[0].PropNums.Add(1);
            var roll = new PbRollTarget { Type = 1, SerchRow = 2, RollNum = 3, IsTargetAdd = true };
            roll.Targets.Add(new PbTaskTarget { Target = 2001, Num = 4 });
            pb.ARollTargets.Add(roll);
            var cater = new PbCaterpillar();
            cater.Body.AddRange(new[] { 10, 11, 12 });
            pb.Caterpillars.Add(cater);
            pb.ItemMotifs.Add(new PbItemMotif { Id = 2001, Texture = "x" });
            byte[] bytes = Bytes(pb);

            // The stage arrives wrapped in a LuaByteBuffer and is given id 7, which ToPbInfo
            // reports back.
            TG_Stage stage = TG_StageHelper.CreateStage(7, new LuaByteBuffer { buffer = bytes });

            Assert.Equal(bytes, Bytes(stage.ToPb()));
            PbTGStageInfo info = stage.ToPbInfo();
            Assert.Equal(7, info.StageId);
            Assert.True(info.IsTimeLimit);
            Assert.Equal(3, info.WinType);
        }

        [Fact]
        public void StageLoadsFromLuaTable()
        {
            string file = Path.Combine(Path.GetTempPath(), "stage_" + Guid.NewGuid().ToString("N") + ".lua");
            File.WriteAllText(file, @"
function MakeStage()
  local blocks, drops = {}, {}
  for i = 1, 81 do blocks[i] = { Id1 = 1002, Id2 = 2009, Id3 = -1, Id4 = -1, Id5 = -1, Id6 = -1, Id7 = -1 } end
  for i = 1, 9 do drops[i] = { DropIds = { 2009 } } end
  return { StageId = 7, Name = 't', Step = 3, LinkNum = 1, SingelModel = false,
    Targets1 = { { Target = 2001, Num = 300 } }, Targets2 = { { Target = 2002, Num = 300 } },
    Blocks = blocks, DropBlocks = drops, PropChests = {}, Caterpillars = {},
    ItemIds = { 3 }, ItemNums = { 2 }, ARollTargets = {}, BRollTargets = {}, AutoRollTargets = {},
    SetColorNumElement = { 1, 2, 3, 4, 5 }, ItemMotifs = {},
    Author = { Id = 9, Name = 'au' } }
end");
            // A separate LuaState, not the fixture's manager, so this script's globals stay apart;
            // the finally block disposes it and deletes the temp file even when an assertion
            // fails.
            var lua = new LuaState();
            try
            {
                lua.DoFile(file);
                var table = (LuaTable)lua.GetFunction("MakeStage").Call()[0];

                TG_Stage stage = TG_StageHelper.CreateStage(table);

                PbTGStage expected = Stage();
                // The Lua table leaves Dec, TextureUrl, VoiceUrl and the author's avatar unset,
                // and the expected stage uses empty strings for them. Both sides pass through
                // TG_Stage.Create and ToPb, so they are compared in the same form.
                expected.Dec = expected.TextureUrl = expected.VoiceUrl = "";
                expected.Author = new PbPlayer { Id = 9, Name = "au", Avatar = "" };
                Assert.Equal(Bytes(TG_Stage.Create(expected).ToPb()), Bytes(stage.ToPb()));
            }
            finally
            {
                lua.Dispose();
                File.Delete(file);
            }
        }

        [Fact]
        public void StageEditsComeBackThroughToPb()
        {
            TG_Stage stage = TG_Stage.Create();
            // InitTest builds the 81-block board that the later block count starts from.
            Assert.True(stage.InitTest());
            Assert.Equal(81, stage.Blocks.Count);

            stage.InitTempTargets();
            stage.AddOneElement(true, 2005);
            stage.SetTargetsNum(true, 2005, 7);
            stage.SetTheTargets();
            stage.AddPropChest(12);
            stage.AddPropChestProp(12, 3, 2);
            stage.SetPropChestHitTimes(12, 4);
            stage.AddItemMotif(2001, "t1");
            stage.AddRollBTargetsList(2002, 3);
            stage.AddTG_RollTargetToList(1, 2, 3, true);
            stage.SetARollTargets();
            stage.AddCaterpillar(1, 2, 3);
            // The block count goes from 81 to 99, that is 9 times 11, as the last assertion
            // checks.
            stage.ChangeBlocksLengh(11);

            // ToPb, Create and ToPb again, so each edit has to survive a reload and not just sit
            // on the live object.
            PbTGStage pb = TG_Stage.Create(stage.ToPb()).ToPb();
            // InitTempTargets leaves 2001 to 2003 at one each. AddOneElement and SetTargetsNum add
            // 2005 with 7, and after SetTheTargets all four appear in Targets1 in this order.
            Assert.Equal("2001:1,2002:1,2003:1,2005:7", string.Join(",", pb.Targets1.Select(t => t.Target + ":" + t.Num)));
            Assert.Equal(new[] { 12, 4, 3, 2 }, new[] { pb.PropChests[0].Idx, pb.PropChests[0].HitTimes, pb.PropChests[0].PropIds[0], pb.PropChests[0].PropNums[0] });
            Assert.Equal("t1", pb.ItemMotifs.Single().Texture);
            // AddTG_RollTargetToList's first three arguments come back as Type, RollNum and
            // SerchRow in that order.
            Assert.Equal(new[] { 1, 2, 3 }, new[] { pb.BRollTargets[0].Type, pb.BRollTargets[0].RollNum, pb.BRollTargets[0].SerchRow });
            // SetARollTargets builds a refreshing roll target (type 1, one roll, one row) of the stage's six colours
            Assert.Equal(new[] { 1, 1, 1 }, new[] { pb.ARollTargets[0].Type, pb.ARollTargets[0].RollNum, pb.ARollTargets[0].SerchRow });
            Assert.Equal(new[] { 2001, 2002, 2003, 2004, 2005, 2006 }, pb.ARollTargets[0].Targets.Select(t => t.Target));
            Assert.Equal(new[] { 1, 2, 3 }, pb.Caterpillars.Single().Body);
            Assert.Equal(99, pb.Blocks.Count);
        }

        [Fact]
        public void BoardItemsComeFromTheShippedElementTable()
        {
            TG_Game g = Start(Stage());

            foreach (TG_Item item in g.Items)
            {
                // Each item must be the exact class and colour its entry names, not just a similar
                // one.
                TG_ElementEntry entry = TG_Entry.GetEntry(item.BlockId);
                Assert.Same(entry, item.Entry);
                Assert.Equal((int)TG_Item_Type.TG_ITEM_TYPE_NORMAL, entry.itemType);
                Assert.IsType<TG_ItemNormal>(item);
                Assert.Equal(entry.color, item.GetColorType());
                Assert.Contains(entry.color, new[] { 1, 2, 3, 4, 5 });
            }
        }

        [Fact]
        public void ValidSwapClearsDropsRefillsAndScores()
        {
            PbTGStage pb = Stage();
            TG_Game g = Start(pb);
            Assert.True(g.m_Status == GameStatus.GS_ARound || g.m_Status == GameStatus.GS_BRound);
            long side = Side(g);
            int[] swap = FindSwap(g);

            // Cells 0 and 80 are not neighbours, so the swap is refused with null. A valid pair
            // sent under the other side's id is refused too, and neither refusal records a logic.
            Assert.Null(g.HandleDoExchange(side, 0, 80));
            Assert.Null(g.HandleDoExchange(side == 1 ? 2 : 1, swap[0], swap[1]));
            Assert.Equal(0, g.GetGameLogicsCount());

            PbGameLogic rec = g.HandleDoExchange(side, swap[0], swap[1]);
            Assert.Equal(LogicType.LT_DoExchange, rec.LogicType);
            Assert.Equal(side, rec.PlayerId);
            Frames();

            Assert.True(Score(g, side) > 0);
            Assert.DoesNotContain(g.Items, i => i.IsItemNone());
            Assert.Contains(g.Items, i => i.IsItemNormal());
            // Distinct over the call log: only GameStart and UpdataScore were called, each logged
            // with an empty argument list, and there was no finish or hint call.
            Assert.Equal(new[] { "GameStart:", "UpdataScore:" }, LuaCalls().Distinct());
        }

        [Fact]
        public void ToolClearsItsRowOncePerRound()
        {
            TG_Game g = Start(Stage());
            long side = Side(g);
            string before = Board(g);

            // The returned record is checked after Frames, but it is the one returned at use time.
            PbGameLogic rec = g.HandleUseTools(side, Msg.ToolType.TT_HOR, 40, 40, true, false);
            Frames();

            Assert.Equal(LogicType.LT_UseProps, rec.LogicType);
            Assert.True(Score(g, side) > 0);
            Assert.DoesNotContain(g.Items, i => i.IsItemNone());
            Assert.NotEqual(before, Board(g));
            // Reusing the tool in the same round gives null, although each side was given two.
            Assert.Null(g.HandleUseTools(side, Msg.ToolType.TT_HOR, 40, 40, true, false));

            PbTGStage bag = Stage();
            bag.IsUsePropInBag = true;
            g = Start(bag);
            // With IsUsePropInBag set and the last flag true, the same use is recorded as
            // LT_UseBagProps instead of LT_UseProps.
            Assert.Equal(LogicType.LT_UseBagProps, g.HandleUseTools(Side(g), Msg.ToolType.TT_HOR, 40, 40, true, true).LogicType);
        }

        [Fact]
        public void RoundEndSpendsAStepAndChangesSide()
        {
            TG_Game g = Start(Stage(steps: 3));
            long side = Side(g);
            int[] swap = FindSwap(g);
            g.HandleDoExchange(side, swap[0], swap[1]);
            Frames();

            // Only the side whose turn it is can end the round, passing the current logic count as
            // serial; the other id gets null.
            Assert.Null(g.HandleChangeRound(side == 1 ? 2 : 1, g.GetGameLogicsCount()));
            Assert.NotNull(g.HandleChangeRound(side, g.GetGameLogicsCount()));
            Frames();

            Assert.Equal(side == 1 ? GameStatus.GS_BRound : GameStatus.GS_ARound, g.m_Status);
            // With three steps each, the side that played has 2 left and the other still 3.
            Assert.Equal(2, side == 1 ? g.AStepNum : g.BStepNum);
            Assert.Equal(3, side == 1 ? g.BStepNum : g.AStepNum);
            // A serial of 0, below the number of logics already recorded, is refused.
            Assert.Null(g.HandleChangeRound(Side(g), 0));
        }

        [Fact]
        public void GameEndsByTargetRetireForceWinAndTimeLimit()
        {
            TG_Game g = Start(Stage(steps: 20, goal: 1));
            // Up to 20 turns, each a swap and, unless the game is over, a round change; any status
            // at or past GS_AVictory counts as finished.
            for (int n = 0; n < 20 && g.m_Status < GameStatus.GS_AVictory; n++)
            {
                int[] swap = FindSwap(g);
                g.HandleDoExchange(Side(g), swap[0], swap[1]);
                Frames();
                if (g.m_Status < GameStatus.GS_AVictory) g.HandleChangeRound(Side(g), g.GetGameLogicsCount());
                Frames();
            }
            bool aDone = g.ATaskTargets[0].CheckFinish(), bDone = g.BTaskTargets[0].CheckFinish();
            Assert.True(aDone || bDone);
            Assert.Equal(aDone ? GameStatus.GS_AVictory : GameStatus.GS_BVictory, g.m_Status);
            // The first three OnGameFinish arguments are A's score, B's score and whether A won,
            // followed by false; StartsWith leaves anything after them unchecked.
            Assert.StartsWith(string.Format("OnGameFinish:{0},{1},{2},false,", g.AScore, g.BScore, aDone ? "true" : "false"), LuaCalls().Last());

            g = Start(Stage());
            // Player 1 retiring hands the win to B.
            Assert.Equal(LogicType.LT_RetireRace, g.HandleRetireRace(1, 0).LogicType);
            Assert.Equal(GameStatus.GS_BVictory, g.m_Status);
            Assert.StartsWith(string.Format("OnGameFinish:{0},{1},false,false,", g.AScore, g.BScore), LuaCalls().Last());

            g = Start(Stage());
            g.HandleForceWin(1);
            Assert.Equal(GameStatus.GS_AVictory, g.GetGameStatus());
            Assert.StartsWith(string.Format("OnGameFinish:{0},{1},true,false,", g.AScore, g.BScore), LuaCalls().Last());

            // The same timed stage is changed and reused: under the default rule, ending the clock
            // gives A the win, and after switching to SRT_SCORE it gives B the win.
            PbTGStage timed = Stage();
            timed.SingelModel = true;
            timed.IsTimeLimit = true;
            g = Start(timed);
            g.FinishTimeLimitGame();
            Assert.Equal(GameStatus.GS_AVictory, g.m_Status);

            timed.RuleType = StageRuleType.SRT_SCORE;
            g = Start(timed);
            g.FinishTimeLimitGame();
            Assert.Equal(GameStatus.GS_BVictory, g.m_Status);
        }

        [Fact]
        public void AiHintsALegalMoveAndPlaysItsTurn()
        {
            TG_Game g = Start(Stage());
            long side = Side(g);

            g.GetAiMoveIndex();
            // Substring(13) drops "MoveReminder:", which is 13 characters, leaving the two
            // comma-separated cell indices of the hint.
            int[] hint = LuaCalls().Last(c => c.StartsWith("MoveReminder:")).Substring(13).Split(',').Select(int.Parse).ToArray();
            Assert.True(g.IsCanExchange(hint[0], hint[1], true));

            // StartAi returns true and Frames lets the AI's move play out; exactly one logic is
            // expected afterwards.
            Assert.True(g.StartAi());
            Frames();

            // the AI's pair passed the game's own swap check, on the side whose turn it was
            PbGameLogic rec = g.GameLogics.Single();
            Assert.Equal(side, rec.PlayerId);
            // misc1 and misc2 hold the swapped cells, so misc2 must be one of misc1's four
            // neighbours.
            Assert.Contains(rec.misc2, new[] { g.GetLeftItem(rec.misc1), g.GetRightItem(rec.misc1), g.GetTopItem(rec.misc1), g.GetBottomItem(rec.misc1) });
            Assert.True(Score(g, side) > 0);
        }

        [Fact]
        public void ReplayOfRecordedLogicsReachesTheSameBoardAndScore()
        {
            PbTGStage pb = Stage(steps: 2);
            TG_Game g = Start(pb, 99);
            // Two steps per side keeps this loop short; each pass needs FindSwap to find a pair.
            while (g.m_Status < GameStatus.GS_AVictory)
            {
                int[] swap = FindSwap(g);
                g.HandleDoExchange(Side(g), swap[0], swap[1]);
                Frames();
                g.HandleChangeRound(Side(g), g.GetGameLogicsCount());
                Frames();
            }

            TG_Game replay = TG_GameCenter.CreateGame(TG_Stage.Create(pb), 1, 2, 99, 1);
            // Playback is switched on before ChooseProps, so the replay game is in playback mode
            // from the prop choice onwards.
            replay.StartPlayBack();
            ChooseProps(replay, pb);
            // Only swaps and round changes are fed back, in recorded order with their player ids,
            // cells and serials, and no Frames run between them.
            foreach (PbGameLogic l in g.GameLogics)
            {
                if (l.LogicType == LogicType.LT_DoExchange) replay.HandleDoExchange(l.PlayerId, l.misc1, l.misc2);
                if (l.LogicType == LogicType.LT_ChangeRound) replay.HandleChangeRound(l.PlayerId, l.Serial);
            }

            Assert.Equal(Board(g), Board(replay));
            Assert.Equal(new[] { g.AScore, g.BScore }, new[] { replay.AScore, replay.BScore });
            Assert.Equal(g.m_Status, replay.m_Status);
        }

        [Fact]
        public void ReleasedGameCreatedAgainStartsClean()
        {
            var log = new NLog.CLog();
            var handle = new TG_ClientHandle();
            var ai = new TG_AIHandle();
            PbTGStage pb = Stage();
            pb.AutoRollTargets.Add(new PbRollTarget { Type = 1, SerchRow = 2, RollNum = 3 });
            // The same log, client handle and AI handle are passed to all three games built in
            // this test.
            TG_Game g = TG_Game.Create(pb, 1, 2, log, handle, 5, ai);
            ChooseProps(g, pb);
            int[] swap = FindSwap(g);
            g.HandleDoExchange(Side(g), swap[0], swap[1]);
            Frames();
            TG_Game.Release(ref g);

            TG_Game again = TG_Game.Create(pb, 1, 2, log, handle, 5, ai);
            // A game built with the same stage and seed 5 that was never played; the recreated
            // game must show the same board.
            TG_Game fresh = TG_Game.CreateGame(pb, 1, 2, log, handle, 5, ai, 1);

            Assert.Equal(GameStatus.GS_PARPER, again.m_Status);
            Assert.Equal(0, again.GetGameLogicsCount());
            Assert.Equal(new[] { 0, 0 }, new[] { again.AScore, again.BScore });
            Assert.Equal(Board(fresh), Board(again));
            // The stage's one auto roll target is there once, not stacked on top of the released
            // game's.
            Assert.Single(again.AutoRollTargets);
        }

        [Fact]
        public void StoryLoadsFromBytesAndRoundTrips()
        {
            var pt = new PbTGStory { Id = "s", Name = "n", TargetType = 2, AuditStatus = 2, IsSubmitPk = true, MoneyType = 1, Cost = 5 };
            pt.Props.Add(new PbPropData { Id = 3, Num = 2, Price = 9 });
            TG_StageStory story = TG_StoryHelper.CreateStory(new LuaByteBuffer { buffer = Bytes(pt) });
            PbTGStory back = story.ToPbStory(story);
            Assert.Equal(Bytes(pt), Bytes(back));
            Assert.Equal("s", story.ToPbStoryRecord().Id);

            var data = new PbStoryData { Id = "s1", Name = "n", TheLevel = 2, AllScore = 5, PlayerId = 3, DefaultPropNum = 2, IsPropcharge = true };
            data.Stages.Add(new PbTGStageInfo { StageId = 7, Name = "a", IsTimeLimit = true });
            data.LevelIndexs.Add(1);
            data.LevelIds.Add(7);
            data.DefaultPropsID.Add(3);
            data.DefaultPropsNum.Add(2);
            data.NowStages.Add(Stage());
            data.StageIds.Add(7);
            data.Scores.Add(100);
            var plot = new PbStoryPlot { IsPlay = true, PlotId = 1, PlotName = "p" };
            plot.DescDatas.Add(new PbDescData { DescText = "d", DescPlayTime = 5, id = 1 });
            plot.DescDatas.Add(new PbDescData { DescText = "e", DescPlayTime = 3, id = 2 });
            var plots = new PbStoryPlotDatas();
            plots.StoryPlot.Add(plot);
            data.PlotKeys.Add(1);
            data.PlotDatas.Add(plots);
            data.Props.Add(new PbPropData { Id = 3, Num = 1, Price = 9 });
            byte[] bytes = Bytes(data);

            story = TG_StageStory.Create(ProtoBuf.Serializer.Deserialize<PbStoryData>(new MemoryStream(bytes)));

            Assert.Equal(bytes, Bytes(story.ToPb()));
            // 8 is the sum of the first plot's two DescPlayTime values, 5 and 3.
            Assert.Equal(8, story.GetAllPlotDatasByIndex(1)[0].DescTime);
            // 2 matches DefaultPropsNum for prop 3, not the Props entry's Num of 1.
            Assert.Equal(2, story.GetPropNumById(3));
            // The price comes back as a string.
            Assert.Equal("9", story.GetPropPrice(3));
            story.AddChargeProp(4, 1, 5, 2);
            Assert.Equal(3, story.GetBuyablePropNum(4));
            // After AddChargeProp, prop 4 is the only useable charge prop id.
            Assert.Equal(new[] { 4 }, story.GetUseableChargePropIds());
        }

        [Fact]
        public void StoryLoadsFromLuaTable()
        {
            string file = Path.Combine(Path.GetTempPath(), "story_" + Guid.NewGuid().ToString("N") + ".lua");
            File.WriteAllText(file, @"
function MakeStory()
  return { Id = 's', Name = 'n', ResUrl = 'r', StoryType = 1, TargetType = 2, Cost = 5, SubmitTick = 77,
    IsSubmit = true, Author = { Id = 9, ServerId = 2, Name = 'au' } }
end");
            var lua = new LuaState();
            try
            {
                lua.DoFile(file);
                TG_StageStory story = TG_StoryHelper.CreateStory((LuaTable)lua.GetFunction("MakeStory").Call()[0]);

                PbTGStory pb = story.ToPbStory(story);
                Assert.Equal(new object[] { "s", "n", "r", 1, 2, 5, true }, new object[] { pb.Id, pb.Name, pb.ResUrl, pb.StoryType, pb.TargetType, pb.Cost, pb.IsSubmit });
                // The author table's Id, ServerId and Name land in PlayerId, ServerId and
                // AuthorName, with PlayerId and SubmitTick read as long.
                Assert.Equal(new object[] { 9L, 2, "au", 77L }, new object[] { story.PlayerId, story.ServerId, story.AuthorName, story.SubmitTick });
            }
            finally
            {
                lua.Dispose();
                File.Delete(file);
            }
        }
    }
}
