using System;
using System.IO;
using System.Reflection;
using Core.Objects;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // Lua chunks run through LuaManager as GameManager runs them: scripts under Util.BundleCachePath + "lua/",
    // the board game's items made from the shipped elementConfig table.
    [Collection("Engine")]
    public class LuaTests : IDisposable
    {
        // a 9x9 board of the stage's default blocks, five colours, made through the bindings
        const string NewGame = @"
            local stage = Core.Objects.TG_Stage.Create()
            stage.Step = 25
            stage.Name = '第一关'
            stage:ChangeBlocksLengh(9)
            for c = 1, 5 do stage:AddColorNumElement(c) end
            local game = Core.Objects.TG_GameCenter.CreateGame(stage, 1001, 1002, 7, 1)";

        readonly string root = Path.Combine(Path.GetTempPath(), "lua_" + Guid.NewGuid().ToString("N"));
        readonly LuaManager lua;

        public LuaTests()
        {
            TestEngine.Reset();
            FrameDriver.Configure(root, Path.Combine(root, "StreamingAssets"), Path.Combine(root, "cache"));
            string src = TestEngine.Src;
            TG_Entry.ParseEntry(Path.Combine(src, "StreamingAssets", "luaframework", "Android", "elementConfig.unity3d"), "elementConfigs", "elementConfig");
            TestEngine.CopyLua();
            new GameObject("GameManager");
            lua = AppFacade.Instance.AddManager<LuaManager>("LuaScriptMgr");
            lua.InitStart();
        }

        public void Dispose()
        {
            lua.Close();
            TestEngine.Reset();
            Directory.Delete(root, true);
        }



        void Script(string name, string code)
        {
            string path = Util.BundleCachePath + "lua/" + name + ".lua";
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, code);
        }

        object[] Run(string code)
        {
            Script("Test/Chunk", "Chunk = {}\nfunction Chunk.Run()\n" + code + "\nend");
            lua.DoFile("Test/Chunk");
            return lua.CallFunction("Chunk.Run");
        }

        [Fact]
        public void LuaCreatesStageAndGameThroughBindings()
        {
            object[] r = Run(NewGame + @"
                return stage.Step, stage.Name, stage:GetColorNumElementNum(), game.AplayerId, game.BplayerId, game.RowNum * game.ColNum, game:GetGameStatus()");

            Assert.Equal(new object[] { 25, "第一关", 5, 1001, 1002, 81, (int)Msg.GameStatus.GS_PARPER }, r);
        }

        [Fact]
        public void UtilCallMethodReachesGameAndReturnsItsResults()
        {
            lua.DoFile("Logic/Game");
            Script("Test/Sum", "function Game.Sum(a, b) return a + b, 'sum' end");
            lua.DoFile("Test/Sum");

            Assert.Equal(new object[] { 5, "sum" }, Util.CallMethod("Game", "Sum", 2, 3));
            Assert.Null(Util.CallMethod("Game", "NoSuchFunction"));
        }

        // Util.CountDownToCallBack(t) from Lua calls Game.RefreshShowNotice once, t seconds later.
        [Fact]
        public void CountDownCallsRefreshShowNoticeOnceAfterItsTime()
        {
            lua.DoFile("Logic/Game");
            Run("Notices = 0\nfunction Game.RefreshShowNotice() Notices = Notices + 1 end\nLuaFramework.Util.CountDownToCallBack(0.5)");

            FrameDriver.Run(4, 0.1f);
            Assert.Equal(new object[] { 0 }, Run("return Notices"));
            FrameDriver.Run(2, 0.1f);
            Assert.Equal(new object[] { 1 }, Run("return Notices"));
            FrameDriver.Run(20, 0.1f);
            Assert.Equal(new object[] { 1 }, Run("return Notices"));
        }

        // The argument checks and overload choice of the bindings, and an exception thrown in C#, each reported to
        // Lua as an error it can catch.
        [Fact]
        public void BadArgumentsAreLuaErrors()
        {
            object[] r = Run(@"
                local Stage, Center = Core.Objects.TG_Stage, Core.Objects.TG_GameCenter
                local stage, released = Stage.Create(), Stage.Create()
                Stage.Release(released)
                local function err(f, ...) local ok, e = pcall(f, ...) return e end
                return err(Stage.Release, released),
                    err(Stage.Create, 1, 2),
                    err(Center.CreateGame, stage, 'x', 2, 3, 4),
                    err(Center.CreateGame, Center.New(), 1, 2, 3, 4),
                    err(function() stage.Step = 'many' end),
                    err(function() stage.NoSuchField = 1 end)");

            Assert.Contains("object is repeat release.", (string)r[0]);
            Assert.Equal("invalid arguments to method: Core.Objects.TG_Stage.Create", r[1]);
            Assert.Contains("bad argument #2 (integer expected, got string)", (string)r[2]);
            Assert.Contains("bad argument #1 (Core.Objects.TG_Stage expected, got userdata)", (string)r[3]);
            Assert.Contains("bad argument #2 (number expected, got string)", (string)r[4]);
            Assert.Contains("NoSuchField", (string)r[5]);
        }

        // An error Lua does not catch reaches C# as a LuaException; the state stays usable.
        [Fact]
        public void UncaughtErrorThrowsLuaExceptionAndLuaGoesOn()
        {
            Script("Test/Fail", "Fail = {}\nfunction Fail.Now() Core.Objects.TG_Stage.Create(1, 2) end\nfunction Fail.After() return 'alive' end");
            lua.DoFile("Test/Fail");

            LuaException e = Assert.Throws<LuaException>(() => lua.CallFunction("Fail.Now"));
            Assert.Contains("invalid arguments to method: Core.Objects.TG_Stage.Create", e.Message);
            Assert.Equal(new object[] { "alive" }, lua.CallFunction("Fail.After"));
        }

        // An effect item made with an enum argument (the overload TypeChecker picks) is a TG_Item to Lua: its base
        // class's bound members answer, and a C# object read twice is the same Lua value.
        [Fact]
        public void EffectItemReachesItemMembersAndObjectsKeepIdentity()
        {
            object[] r = Run(NewGame + @"
                local effect = Core.Objects.TG_ItemEffect.Create(game, 1, 3)
                return effect:GetEffectType(), effect:IsItemEffect(), effect:GetColorType(), game.logger == game.logger");

            Assert.Equal(new object[] { (int)Msg.EffectType.ET_Hor, true, 3, true }, r);
        }
    }
}
