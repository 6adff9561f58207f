/*
 * Holds the full state of a two-player match-three match on a 9x9 board and drives its setup,
 * teardown and per-tick control. Each board cell has one entry in each of six parallel layer
 * lists: buttons, items, ices, meshes, clouds and railings. Each player also has scores, steps,
 * props and targets. Instances come from a shared pool through Create and go back through Release,
 * or are built unpooled by CreateGame. Init resets counters, seeds the random source and then
 * builds the board in a fixed order: caterpillars, prop chests, resolved block colours, layer
 * items, birth rows, targets and AI. Update runs queued match checks and server-side timeouts, and
 * DoExchange checks a player's swap and passes it to the matching swap routine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Msg;

namespace Core.Objects
{
    public partial class TG_Game
    {
        public static int Version = 21;
        // 无效的格子索引
        public const int InvalidIndex = -1;
        // 是否初始化中
        public bool Initing { get; set; }

        public ILog logger;
        public TG_IHandle handle;
        private TG_IAIHandle aiHandle;
        /// <summary>
        /// Rebuilt in Init from RandomSeed before InitStageBlocks runs, because that step draws
        /// random base colours through GetRandomBaseColor.
        /// </summary>
        private TG_Random Random;
        // 当前行数
        public int RowNum { get; set; }
        // 当前列数
        public int ColNum { get; set; }
        // 当前最大索引
        public int MaxIndex { get; set; }
        // 玩家A的id
        public long AplayerId { get; set; }
        // 玩家B的id
        public long BplayerId { get; set; }
        // 玩家A是否在线
        public bool Aonline { get; set; }
        // 玩家B是否在线
        public bool Bonline { get; set; }
        // 玩家A分数
        public int AScore;
        // 玩家B分数
        public int BScore;

        /// <summary>
        /// Infection counters; both Init and initInfectTarget reset them to zero before the initial
        /// infected buttons are counted.
        /// </summary>
        public int AChuanran = 0;
        public int BChuanran = 0;
        // 玩家A可用步数
        public int AStepNum;
        // 玩家B可用步数
        public int BStepNum;
        // 玩家A使用步数
        public int AUsedStepNum = 0;
        // 玩家B使用步数
        public int BUsedStepNum = 0;
        // 当前使用的轮次数
        private int usedToolTimes;
        // 消除连接数
        private int m_Link;
        // Pk模式的总连接数目
        private int m_PkLink;
        // 是否首次达到连接指定数
        private bool m_FirstLink;
        // 是否第一次消除
        private bool m_FisrtMarkRemove;
        // 游戏结果
        public VictoryType VictoryType { get; set; }
        // 当前游戏状态
        public GameStatus m_Status { get; set; }
        // 游戏AI级别
        public AILevel AiLevel { get; set; }
        // 当前游戏关卡数据
        public TG_Stage StageDate { get; set; }
        // 玩家A是否已选择道具
        public bool AChoosedProp;
        // 玩家B是否已选择道具
        public bool BChoosedProp;
        // 关卡剧情数据
        private TG_StageStory TheStoryData;

        /// <summary>
        /// One entry per board cell, added in initGameData, so the list position equals the cell
        /// index x + y * ColNum (for example x=2, y=1 gives 11). Destroy hands each entry to
        /// onReleaseItem before clearing the list.
        /// </summary>
        public System.Collections.Generic.List<TG_Item> Items = new System.Collections.Generic.List<TG_Item>();
        public System.Collections.Generic.List<TG_Item> Buttons = new System.Collections.Generic.List<TG_Item>();
        public System.Collections.Generic.List<TG_Item> Ices = new System.Collections.Generic.List<TG_Item>();
        public System.Collections.Generic.List<TG_Item> Meshs = new System.Collections.Generic.List<TG_Item>();
        public System.Collections.Generic.List<TG_Item> Clouds = new System.Collections.Generic.List<TG_Item>();
        public System.Collections.Generic.List<TG_Item> Railings = new System.Collections.Generic.List<TG_Item>();
        /// <summary>
        /// Marks are returned through TG_Marked.Release in Destroy rather than onReleaseItem.
        /// </summary>
        public System.Collections.Generic.List<TG_Marked> Markeds = new System.Collections.Generic.List<TG_Marked>();
        /// <summary>
        /// Birds are returned through TG_ItemBird.Release in Destroy.
        /// </summary>
        private System.Collections.Generic.List<TG_ItemBird> birds = new System.Collections.Generic.List<TG_ItemBird>();
        private System.Collections.Generic.List<TG_Item> bulletChangeEffects = new System.Collections.Generic.List<TG_Item>();
        /// <summary>
        /// One Y value per column, filled by initBirthPos; -1 means no cell in that column passed
        /// CheckIsBirthPos.
        /// </summary>
        private System.Collections.Generic.List<int> birthPosYs = new System.Collections.Generic.List<int>();
        public System.Collections.Generic.List<PbGameLogic> GameLogics = new System.Collections.Generic.List<PbGameLogic>();
        public bool IsClient = true;
        // 临时战斗信息
        public System.Collections.Generic.Dictionary<int, int> AChoosePropTemp = new System.Collections.Generic.Dictionary<int, int>();
        public System.Collections.Generic.Dictionary<int, int> BChoosePropTemp = new System.Collections.Generic.Dictionary<int, int>();

        /// <summary>
        /// Only prop ids that exist in StageDate.Items are recorded here by initChooseProp; the
        /// same ids also go into either the free or the charge dictionary.
        /// </summary>
        public System.Collections.Generic.List<int> AChoosePropIds = new System.Collections.Generic.List<int>();
        public System.Collections.Generic.List<int> BChoosePropIds = new System.Collections.Generic.List<int>();

        /// <summary>
        /// Prop id to count. initChooseProp fills the Free dictionaries when the stage does not use
        /// bag props, and the Charge dictionaries when StageDate.IsUsePropInBag is set.
        /// </summary>
        public Dictionary<int, int> AFreeProps = new Dictionary<int, int>();
        public Dictionary<int, int> BFreeProps = new Dictionary<int, int>();
        public Dictionary<int, int> AChargeProps = new Dictionary<int, int>();
        public Dictionary<int, int> BChargeProps = new Dictionary<int, int>();

        // 当前可购买数量的道具列表
        Dictionary<int, int> buyablePropsNum = new Dictionary<int, int>();
        private List<TG_Item> tempList = new List<TG_Item>();
        public List<TG_ItemEffectParam> AsyncEffectParams = new List<TG_ItemEffectParam>();

        public List<TG_TaskTarget> ATaskTargets = new List<TG_TaskTarget>();
        public List<TG_TaskTarget> BTaskTargets = new List<TG_TaskTarget>();

        public List<TG_RollTarget> ARollTargets = new List<TG_RollTarget>();
        public List<TG_RollTarget> BRollTargets = new List<TG_RollTarget>();

        public List<TG_RollTarget> AutoRollTargets = new List<TG_RollTarget>();

        //成长类道具
        private List<TG_Item> newGroups = new List<TG_Item>();
        private List<TG_Item> downGroups = new List<TG_Item>();

        public List<PropChest> PropChests = new List<PropChest>();

        // 掉方块的指针
        private List<int> dropCursor = new List<int>();
        // battleRoll剩余掉落的物资
        private List<List<int>> rollLeaveDrops = new List<List<int>>();
        private int aRollIndex;
        private int bRollIndex;
        // 毛毛虫
        public List<TG_Caterpillar> Caterpillars = new List<TG_Caterpillar>();
        // 是否对换方块
        public bool isChange;
        // 是否连击
        public bool isCombo;
        //是否是A方
        public bool isAFirst;
        //是否爆炸病毒方块
        public bool isDetonatedVemon;
        //每一步操作后，最大的掉落延迟时间
        public float MaxdropDelay;
        //广播状态的时间
        public float rollingTime;
        // 游戏结束后的退出时间
        private float exitGameDelay;
        // 连消数
        private int combo;
        // 开局后随机所有方块
        private bool cantRandomAllItem;
        private UseToolInfo useToolInfo;
        /// <summary>
        /// Starts at RowNum in Init and is reset to 0 in Destroy.
        /// </summary>
        private int curRollRow;
        private int realRollRow;
        private int randomCount;
        // 是否是服务器
        public bool IsServer;
        // 是否需要检查消除
        public bool IsNeedCheckMoved;
        //是否是回放
        public bool IsPlayBack;
        //连消优化，给产出的特效炸弹显示托管的ai出效果
        private int _explosiveType;
        /// <summary>
        /// _aExItem and _bExItem hold the last pair passed to DoExchange. They are set before the
        /// movability and neighbour checks, so they also keep a pair whose swap was rejected.
        /// </summary>
        private TG_Item _aItem;
        private TG_Item _bItem;
        private TG_Item _aExItem;
        private TG_Item _bExItem;

        // 检查消除的次数
        private int doCheckMovedNum { get; set; }

        // 当前回合数
        private int round;
        // eag探测器
        private List<int> eggTargetTemps = new List<int>();
        // ai托管相关
        public TG_Ai AI { get; set; }
        // 消息序列
        private int msgSerial;
        // 记录出块次数
        private int theBlockNum;
        // 直击时间内的最长处理消息消耗总时间
        private float maxDropTime;
        // 随机数
        public uint RandomSeed { get; set; }
        // 记录哪个玩家操作
        private bool isPlayerDoing;
        // 记录互换位置
        private int changeposA;
        /// <summary>
        /// Set by DoExchange only after both items can move and are neighbours; -1 after Destroy.
        /// </summary>
        private int changeposB;
        public bool IsDetonateBlackHole;
        public bool curRoundHasBlack;
        /// <summary>
        /// Taken from DateTime.Now.Ticks at the end of Init. Update compares its now argument
        /// against this field, so now must use the same 100-nanosecond tick unit.
        /// </summary>
        private long CreateGameTick { get; set; }
        /// <summary>
        /// Compared with now in Update to time out an idle round; Destroy resets it to 0.
        /// </summary>
        private long ChangeRoundTick { get; set; }

        private bool isReduceStep { get; set; } //回合是否消耗步数

        /// <summary>
        /// Returns AStepNum while IsARound() is true and BStepNum otherwise.
        /// </summary>
        public int LeaveStep
        {
            get
            {
                var leaveStep = !this.IsARound() ? this.BStepNum : this.AStepNum;
                return leaveStep;
            }
        }

        /// <summary>
        /// Starts at 1 after Init.
        /// </summary>
        private int birdIndex
        {
            get; set;
        }

        /// <summary>
        /// Maps each cell index to its resolved item id. InitStageBlocks builds it and initGameData
        /// reads it. Destroy must clear it, because a second Init would otherwise throw on
        /// Dictionary.Add with duplicate keys.
        /// </summary>
        public Dictionary<int, int> StageItemIdDic = new Dictionary<int, int>();

        // 胜负条件
        public int mVictoryType
        {
            get
            {
                return (int)VictoryType;
            }
        }

        /// <summary>
        /// Shared by all games; create is the factory the pool uses when it has no free instance.
        /// </summary>
        private static readonly TgObjPool<TG_Game> pool = new TgObjPool<TG_Game>(create);

        private static TG_Game create()
        {
            return new TG_Game();
        }

        /// <summary>
        /// Takes an instance from the pool and returns null if the pool yields none. If Init
        /// reports failure, the instance goes straight back to the pool. If Init throws, the
        /// half-built state is torn down with Destroy, the instance is released and the exception
        /// is rethrown.
        /// </summary>
        public static TG_Game Create(PbTGStage stage, long aId, long bId, ILog log, TG_IHandle cHandle,int randomSeek,TG_IAIHandle aiHandle,int aiLv=1)
        {
            var g = pool.Create();
            if (g == null)
            {
                return null;
            }

            try
            {
                if (!g.Init(stage, aId, bId, log, cHandle, randomSeek, aiHandle, aiLv))
                {
                    pool.Release(ref g);
                    return null;
                }

                return g;
            }
            catch (Exception)
            {
                g.Destroy();
                pool.Release(ref g);
                throw;
            }
        }

        /// <summary>
        /// Keeps the largest drop delay seen in the current step. For example, with MaxdropDelay at
        /// 0.3, a call with 0.2 leaves it at 0.3 and a call with 0.5 raises it to 0.5. Init resets
        /// it to TG_TimeDefine.NormalBomoDelay.
        /// </summary>
        public void SetDropDelay(float delay)
        {
            if (delay > MaxdropDelay)
            {
                MaxdropDelay = delay;
            }
        }

        public void SaveStageStoryData(TG_StageStory Data)
        {
            TheStoryData = Data;
        }

        /// <summary>
        /// Same as Create but builds a fresh instance outside the pool. On an Init failure the
        /// instance is simply dropped, and on an exception it is destroyed before the exception is
        /// rethrown.
        /// </summary>
        public static TG_Game CreateGame(PbTGStage stage, long aId, long bId, ILog log, TG_IHandle cHandle,int randomSeek,TG_IAIHandle aiHandle, int aiLv)
        {
            var g = create();

            try
            {
                if (!g.Init(stage, aId, bId, log, cHandle, randomSeek, aiHandle, aiLv))
                {
                    return null;
                }

                return g;
            }
            catch (Exception)
            {
                g.Destroy();
                throw;
            }
        }

        /// <summary>
        /// Destroy runs before the instance returns to the pool, so the next Init starts from
        /// cleared collections.
        /// </summary>
        public static void Release(ref TG_Game game)
        {
            if (game != null)
            {
                game.Destroy();
                pool.Release(ref game);
            }
        }

        /// <summary>
        /// The order of steps matters. Caterpillars must exist before initGameData hands them the
        /// game. StageItemIdDic must be filled by InitStageBlocks before initGameData reads it.
        /// Items and Buttons must exist before initBirthPos and initInfectTarget scan them.
        /// </summary>
        public bool Init(PbTGStage pbStage, long aId, long bId, ILog log, TG_IHandle handle, int randomSeek,TG_IAIHandle aiHandle,int aiLv = 1)
        {
            Initing = true;
            randomCount = 0;
            msgSerial = 0;
            AplayerId = aId;
            BplayerId = bId;
            Aonline = false;
            Bonline = false;
            logger = log;
            this.handle = handle;

            // The board size is fixed here instead of being read from the stage, so MaxIndex
            // becomes 9 * 9 - 1 = 80.
            RowNum = 9;
            ColNum = 9;
            this.curRollRow = this.RowNum;
            MaxIndex = this.RowNum * this.ColNum - 1;
            AScore = 0;
            BScore = 0;
            AChuanran = 0;
            BChuanran = 0;
            AStepNum = pbStage.Step;
            BStepNum = pbStage.Step;
            AUsedStepNum = 0;
            BUsedStepNum = 0;
            m_Link = 1;
            m_PkLink = pbStage.LinkNum;
            m_FirstLink = false;
            m_FisrtMarkRemove = false;
            isReduceStep = true;
            // A game stays in GS_PARPER until both players have chosen props. On a server with
            // nobody online, Update also starts it once 10 seconds have passed since creation.
            m_Status = GameStatus.GS_PARPER;
            AiLevel = (AILevel)aiLv;
            birdIndex = 1;
            this.doCheckMovedNum = 0;
            StageDate = TG_Stage.Create(pbStage);
            usedToolTimes = 0;
            TheStoryData = null;
            exitGameDelay = 0;
            combo = 0;
            cantRandomAllItem = false;
            RandomSeed = (uint)randomSeek;
            logger.Debug("================================");
            logger.Debug("        this game begin");
            logger.Debug("================================");
            logger.Debug("玩家A：{0}", AplayerId);
            logger.Debug("玩家B：{0}", BplayerId);
            logger.Debug("对战开始，随机因子：{0}", randomSeek);
            // Aggregate puts a comma before every colour, so colours 1, 2 and 3 are logged as
            // ",1,2,3".
            logger.Debug("基础色块：{0}", StageDate.SetColorNumElement.Aggregate(String.Empty, (current, color) => current + "," + color));
            Random = TG_Random.Create(RandomSeed);
            MaxdropDelay = TG_TimeDefine.NormalBomoDelay;
            this.IsNeedCheckMoved = false;
            this.aiHandle = aiHandle;
            for (int i = 0; i < ColNum; i++)
            {
                dropCursor.Add(0);
            }
            for (int i = 0; i < ColNum; i++)
            {
                var temp = new List<int>();
                rollLeaveDrops.Add(temp);
            }

            // 先初始化毛毛虫
            InitCaterpillar(pbStage);
            // 初始化道具宝箱
            InitPropChest(pbStage);

            InitStageBlocks();
            this.initGameData(StageDate);
            this.initBirthPos();
            this.initTaskTarget();
            this.initRollTarget();
            this.initInfectTarget();
            this.initAI();
            PrintBlockId();
            Initing = false;

            CreateGameTick = DateTime.Now.Ticks;
            return true;
        }

        /// <summary>
        /// Gives back every layer item, bird and mark and clears all per-game collections and
        /// counters. The stage data is released last, after everything that may refer to it is
        /// gone.
        /// </summary>
        public void Destroy()
        {
            foreach (var item in Buttons)
            {
                var ti = item;
                onReleaseItem(ref ti, true);
            }
            Buttons.Clear();
            foreach (var item in Items)
            {
                var ti = item;
                onReleaseItem(ref ti, true);
            }
            Items.Clear();
            foreach (var item in Ices)
            {
                var ti = item;
                onReleaseItem(ref ti, true);
            }
            Ices.Clear();
            foreach (var item in Meshs)
            {
                var ti = item;
                onReleaseItem(ref ti, true);
            }
            Meshs.Clear();
            foreach (var item in Clouds)
            {
                var ti = item;
                onReleaseItem(ref ti, true);
            }
            Clouds.Clear();
            foreach (var item in Railings)
            {
                var ti = item;
                onReleaseItem(ref ti, true);
            }
            Railings.Clear();
            foreach (var item in birds)
            {
                var ti = item;
                TG_ItemBird.Release(ref ti);
            }
            birds.Clear();
            foreach (var item in Markeds)
            {
                var ti = item;
                TG_Marked.Release(ref ti);
            }
            Markeds.Clear();
            useToolInfo.Clear();
            AFreeProps.Clear();
            BFreeProps.Clear();
            PropChests.Clear();

            Caterpillars.Clear();
            birthPosYs.Clear();
            GameLogics.Clear();
            ATaskTargets.Clear();
            BTaskTargets.Clear();
            AsyncEffectParams.Clear();
            AChoosePropIds.Clear();
            AChoosePropTemp.Clear();
            BChoosePropIds.Clear();
            BChoosePropTemp.Clear();
            buyablePropsNum.Clear();
            AChargeProps.Clear();
            BChargeProps.Clear();
            ARollTargets.Clear();
            BRollTargets.Clear();
            AutoRollTargets.Clear();

            bulletChangeEffects.Clear();
            aRollIndex = 0;
            bRollIndex = 0;

            m_Status = GameStatus.GS_Destroy;
            doCheckMovedNum = 0;
            round = 0;
            curRollRow = 0;
            AI = null;
            isPlayerDoing = false;
            changeposA = -1;
            changeposB = -1;
            newGroups.Clear();
            downGroups.Clear();
            tempList.Clear();
            AChoosedProp = false;
            BChoosedProp = false;
            isReduceStep = true;
            dropCursor.Clear();
            foreach (var item in rollLeaveDrops)
            {
                item.Clear();
            }
            rollLeaveDrops.Clear();
            StageItemIdDic.Clear();

            Aonline = false;
            Bonline = false;
            CreateGameTick = 0;
            ChangeRoundTick = 0;
            exitGameDelay = 0;
            combo = 0;
            cantRandomAllItem = false;
            usedToolTimes = 0;
            AStepNum = 0;
            BStepNum = 0;
            AUsedStepNum = 0;
            BUsedStepNum = 0;

            var stage = this.StageDate;
            TG_Stage.Release(ref stage);
        }

        /// <summary>
        /// 初始化游戏数据
        /// </summary>
        /// <param name="stage">关卡的静态数据</param>
        private void initGameData(TG_Stage stage)
        {
            // 设置是否pk结束的类型
            VictoryType = (VictoryType)stage.StageVictoryType;
            // 游戏运行时地图是从左下角开始的
            int tempPos = 0;
            for (int rowIndex = RowNum; rowIndex > 0; rowIndex--)
            {
                for (int colIndex = 0; colIndex < ColNum; colIndex++)
                {
                    tempPos = colIndex + (RowNum - rowIndex) * ColNum;
                    Block block = stage.Blocks.At(tempPos);
                    var pos = new Vec2(colIndex, RowNum - rowIndex);
                    var button = TG_Creator.CreateButton(this, block.Id1, pos);
                    Buttons.Add(button);
                    var item = TG_Creator.CreateItem(this, StageItemIdDic[tempPos], pos, tempPos, block.Id7);
                    Items.Add(item);
                    var ice = TG_Creator.CreateIce(this, block.Id3, pos);
                    Ices.Add(ice);
                    var mesh = TG_Creator.CreateMesh(this, block.Id4, pos);
                    Meshs.Add(mesh);
                    var cloud = TG_Creator.CreateCloud(this, block.Id5, pos);
                    Clouds.Add(cloud);
                    var railing = TG_Creator.CreateRailing(this, block.Id6, pos);
                    Railings.Add(railing);
                }
            }
            // 最后把游戏引用放进毛毛虫里
            for (int i = 0; i < Caterpillars.Count; i++)
            {
                Caterpillars[i].SetGame(this);
            }
        }

        /// <summary>
        /// 初始化道具宝箱
        /// </summary>
        /// <param name="stageInfo"></param>
        private void InitPropChest(PbTGStage stageInfo)
        {
            foreach (var chestInfo in stageInfo.PropChests)
            {
                PropChest pc = new PropChest(chestInfo.Idx);
                for (int i = 0; i < chestInfo.PropIds.Count; i++)
                {
                    pc.AddProp(chestInfo.PropIds[i], chestInfo.PropNums[i]);
                }
                pc.SetHitTimes(chestInfo.HitTimes);
                pc.SetGetByRamdomState(chestInfo.GetByRamdom);
                PropChests.Add(pc);
            }
        }

        /// <summary>
        /// 初始化关卡中的毛毛虫对象
        /// </summary>
        /// <param name="stageInfo"></param>
        private void InitCaterpillar(PbTGStage stageInfo)
        {
            foreach (var cat in stageInfo.Caterpillars)
            {
                TG_Caterpillar caterpillar = TG_Caterpillar.Create(null);
                // 毛毛虫的结构
                int[] body = new int[cat.Body.Count];
                for (int i = 0; i < body.Length; i++)
                {
                    body[i] = cat.Body[i];
                }
                caterpillar.SetBody(body);
                Caterpillars.Add(caterpillar);
            }
        }

        /// <summary>
        /// 设置任务目标
        /// </summary>
        private void initTaskTarget()
        {
            foreach (var ori in StageDate.Targets1)
            {
                var taskTarget = new TG_TaskTarget()
                {
                    Target = ori.Target,
                    Num = ori.Num
                };
                ATaskTargets.Add(taskTarget);
            }

            foreach (var ori in StageDate.Targets2)
            {
                var taskTarget = new TG_TaskTarget()
                {
                    Target = ori.Target,
                    Num = ori.Num
                };
                BTaskTargets.Add(taskTarget);
            }
        }

        /// <summary>
        /// Each target is rebuilt from its ToPb form, which gives every game its own TG_RollTarget
        /// objects separate from the stage data.
        /// </summary>
        private void initRollTarget()
        {
            for (int i = 0; i < StageDate.ARollTargets.Count; i++)
            {
                var rollTarget = TG_RollTarget.Create(StageDate.ARollTargets[i].ToPb());
                ARollTargets.Add(rollTarget);
            }

            for (int j = 0; j < StageDate.BRollTargets.Count; j++)
            {
                var rollTarget = TG_RollTarget.Create(StageDate.BRollTargets[j].ToPb());
                BRollTargets.Add(rollTarget);
            }

            // 随机轮次初始化

            for (int i = 0; i < StageDate.AutoRollTargets.Count; i++)
            {
                TG_RollTarget target = TG_RollTarget.Create(StageDate.AutoRollTargets[i].ToPb());
                AutoRollTargets.Add(target);
            }
        }

        /// <summary>
        /// 初始化传染目标
        /// </summary>
        private void initInfectTarget()
        {
            AChuanran = 0;
            BChuanran = 0;
            foreach (var item in Buttons)
            {
                if (item != null)
                {
                    if (item.GetInfect() == (int)ItemType.RED_INFECT_3)
                    {
                        doCalChuanRanTaskTarget(0, (int)ItemType.RED_INFECT_3);
                    }
                    if (item.GetInfect() == (int)ItemType.RED_INFECT_4)
                    {
                        doCalChuanRanTaskTarget(0, (int)ItemType.RED_INFECT_4);
                    }
                }
            }
        }

        /// <summary>
        /// 初始化出生点位置
        /// </summary>
        private void initBirthPos()
        {
            for (int i = 0; i < ColNum; i++)
                birthPosYs.Add(-1);

            for (int col = 0; col < ColNum; col++)
            {
                for (int row = 0; row < RowNum; row++)
                {
                    int now = row * ColNum + col;
                    TG_Item item = Items.At(now);
                    if (item != null)
                    {
                        if (this.CheckIsBirthPos(now))
                        {
                            birthPosYs[col] = item.SitePos.Y;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 初始化AI
        /// </summary>
        private void initAI()
        {
            AiSystemType sys = AiSystemType.Target;
            AI = new TG_Ai(this, sys, this.AiLevel, aiHandle);
        }

        /// <summary>
        /// 初始化方块
        /// </summary>
        private void InitStageBlocks()
        {
            int count = StageDate.Blocks.Count;
            int theColor = 0;
            for (int i = 0; i < count; i++)
            {
                theColor = StageDate.Blocks[i].Id2;
                if (theColor % 10 == 9)
                {
                    StageItemIdDic.Add(i, (theColor / 10) * 10 + this.GetRandomBaseColor());
                }
                else
                {
                    StageItemIdDic.Add(i, theColor);
                }
            }
            // group is the number of rows. The loop named col walks these groups of ColNum cells,
            // and the loop named row walks the cells within a group.
            int group = count / ColNum;
            for (int col = 0; col < group; col++)
            {
                for (int row = 0; row < ColNum; row++)
                {
                    int maxCount = 0;
                    while (true)
                    {
                        maxCount++;
                        bool isAlign3 = false; //默认无重复颜色
                        int theIndex = col * ColNum + row;
                        if (StageDate.Blocks[theIndex].Id1 == 1001 || StageDate.Blocks[theIndex].Id1 == 1005) //如果是冰块或障碍物，则不需要生成方块
                        {
                            break;
                        }
                        // Fixed colours skip the reroll check entirely. Only cells whose original
                        // Id2 ends in 9 are tested against their already resolved neighbours.
                        int curColor = StageDate.Blocks[theIndex].Id2 % 10;
                        if (curColor == 9) //初始化颜色随机方块
                        {
                            curColor = StageItemIdDic[theIndex] % 10;
                            int leftIndex = this.GetLeftItem(theIndex);
                            int leftLeftIndex = -1;
                            if (leftIndex != -1)
                            {
                                leftLeftIndex = this.GetLeftItem(leftIndex);
                            }

                            int topIndex = this.GetTopItem(theIndex);
                            int topTopIndex = -1;
                            if (topIndex != -1)
                            {
                                topTopIndex = this.GetTopItem(topIndex);
                            }
                            // Neighbour lookups return -1 at the board edge, and every test below
                            // requires all of its indices to be >= 0.
                            int topLeftIndex = this.GetTopLeftItem(theIndex);
                            if (leftIndex >= 0 && leftLeftIndex >= 0) //先判断横着开始的，如果有重复颜色，则需重随
                            {
                                int leftItemType = StageItemIdDic[leftIndex] % 10;
                                int leftLeftItemType = StageItemIdDic[leftLeftIndex] % 10;
                                if (curColor == leftItemType && curColor == leftLeftItemType)
                                {
                                    isAlign3 = true;
                                }
                            }

                            if (topIndex >= 0 && topTopIndex >= 0) //判断竖着开始的
                            {
                                int upItemType = StageItemIdDic[topIndex] % 10;
                                int upUpItemType = StageItemIdDic[topTopIndex] % 10;
                                if (curColor == upItemType && curColor == upUpItemType)
                                {
                                    isAlign3 = true;
                                }
                            }

                            // Also rejects a 2x2 square of one colour made with the left, top and
                            // top-left cells.
                            if (leftIndex >= 0 && topIndex >= 0 && topLeftIndex >= 0) //判断L开始类型
                            {
                                int leftItemType = StageItemIdDic[leftIndex] % 10;
                                int upItemType = StageItemIdDic[topIndex] % 10;
                                int lfUpItemType = StageItemIdDic[topLeftIndex] % 10;

                                if (curColor == leftItemType && curColor == upItemType && curColor == lfUpItemType)
                                {
                                    isAlign3 = true;
                                }
                            }
                        }

                        if (isAlign3) //如果有重复，则重新选同组中的方块
                        {
                            // Moves to the next base colour while keeping the tens part of the
                            // original Id2. For example, Id2 29 with a current colour of 3 is
                            // rewritten as 20 plus the next colour.
                            curColor = this.GetNextBaseColor(curColor);
                            StageItemIdDic[theIndex] = StageDate.Blocks[theIndex].Id2 / 10 * 10 + curColor;
                        }
                        else
                        {
                            break;
                        }
                        // Caps the rerolls. If SetColorNumElement has 4 colours, the fifth pass
                        // still rerolls and then stops, keeping that last colour without checking
                        // it again.
                        if (maxCount > StageDate.SetColorNumElement.Count)
                        {
                            logger.Error("existence same color");
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 开始游戏前选择道具
        /// 这里的Item是指的道具ID
        /// </summary>
        /// <param name="isA"></param>
        /// <param name="props"></param>
        private void initChooseProp(bool isA, List<int> props, List<int> nums)
        {
            if (AChoosedProp && isA)
                return;
            if (BChoosedProp && !isA)
                return;

            if (isA)
            {
                for (int j = 0; j < props.Count; j++)
                {
                    var item = props[j];
                    var num = nums[j];

                    if (StageDate.Items.ContainsKey(item))
                    {
                        AChoosePropIds.Add(item);
                        if (StageDate.IsUsePropInBag)
                        {
                            AChargeProps.Add(item, num);
                        }
                        else
                        {
                            AFreeProps.Add(item, num);
                        }
                    }
                }
                AChoosedProp = true;
            }
            else
            {
                for (int j = 0; j < props.Count; j++)
                {
                    var item = props[j];
                    var num = nums[j];

                    if (StageDate.Items.ContainsKey(item))
                    {
                        BChoosePropIds.Add(item);
                        if (StageDate.IsUsePropInBag)
                        {
                            BChargeProps.Add(item, num);
                        }
                        else
                        {
                            BFreeProps.Add(item, num);
                        }
                    }
                }
                BChoosedProp = true;
            }

            if (AChoosedProp && BChoosedProp)
            {
                // 初始化可购买的道具数量
                InitPropBuyableNum();

                doBeginGame();
            }
        }

        /// <summary>
        /// States at or above GS_AVictory stop all processing. A queued match check takes priority
        /// over the server timeouts for that tick.
        /// </summary>
        public void Update(long now)
        {
            if (this.m_Status >= GameStatus.GS_AVictory) //成功引导离开对局
            {
                return;
            }


            if (IsNeedCheckMoved)
            {
                // The flag is cleared before doCheckMoved runs, so a new request raised during the
                // check is kept for the next Update.
                IsNeedCheckMoved = false;
                doCheckMoved();
            }
            else
            {
                // Only on a server, and only while neither player is online.
                if (this.IsServer && !(Aonline || Bonline))
                {
                    // 200000000 ticks of 100 ns is 20 seconds since ChangeRoundTick. After that,
                    // the current side's round is ended on that player's behalf with the next
                    // message serial.
                    if (now - ChangeRoundTick > 200000000)
                    {
                        if (m_Status == GameStatus.GS_ARound)
                        {
                            logger.Debug("Server ChangeRound to BRound..");
                            HandleChangeRound(AplayerId, msgSerial + 1);
                        }
                        else if (m_Status == GameStatus.GS_BRound)
                        {
                            logger.Debug("Server ChangeRound to ARound..");
                            HandleChangeRound(BplayerId, msgSerial + 1);
                        }
                    }

                    // 100000000 ticks is 10 seconds since CreateGameTick, after which a game still
                    // waiting for prop choices is started.
                    if (m_Status == GameStatus.GS_PARPER && now - CreateGameTick > 100000000)
                    {
                        doBeginGame();
                    }
                }
            }
        }

        /// <summary>
        /// Both ids are checked separately, so a player id equal to both AplayerId and BplayerId
        /// marks both sides online.
        /// </summary>
        public void DoPlayerLogin(long playerId)
        {
            if (AplayerId == playerId)
            {
                Aonline = true;
            }
            if (BplayerId == playerId)
            {
                Bonline = true;
            }
        }

        public void DoPlayerLogoff(long playerId)
        {
            if (AplayerId == playerId)
            {
                Aonline = false;
            }
            if (BplayerId == playerId)
            {
                Bonline = false;
            }
        }

        // 交换一组方块，发生在交换之后
        public void DoExchange(int a, int b)
        {
            if (a < 0 || b < 0)
            {
                logger.Error("DoExchange a:{0} b:{1} is null", a, b);
                return;
            }

            var aItem = Items.At(a);
            var bItem = Items.At(b);

            if (aItem == null || bItem == null)
            {
                logger.Error("DoExchange a:{0} b:{1} is null", a, b);
                return;
            }


            _aExItem = aItem;
            _bExItem = bItem;

            // These flags are set before the movability and neighbour checks, so they also change
            // when the swap is then refused.
            this.isPlayerDoing = true;
            m_FisrtMarkRemove = true;
            m_FirstLink = false;

            if (!aItem.CheckCellCouldMove() || !bItem.CheckCellCouldMove())
            {
                logger.Error("DoExchange a:{0} b:{1} is cannot move", a, b);
                return;
            }

            if (!checkIsNeighbor(aItem.SitePos, bItem.SitePos))
            {
                logger.Error("DoExchange a:{0} b:{1} is not neighbor", a, b);
                return;
            }

            this.changeposA = a;
            this.changeposB = b;
            // Two effect items use the special swap. Otherwise, a black effect on either side
            // takes the black swap path and returns. A pair of non-empty plain items uses the
            // normal swap, and any other pair does nothing.
            if (aItem.IsItemEffect() && bItem.IsItemEffect()) //两个都是特效方块
            {
                this.doSwapSpecialNeighbor(aItem, bItem);

            }
            else
            {
                if (aItem.IsEffectBlack() || bItem.IsEffectBlack())
                {
                    this.doSwapBlackAndNormal(aItem, bItem);
                    return;
                }

                if (!aItem.IsItemNone() && !bItem.IsItemNone())
                {
                    this.doSwapNeighbor(aItem, bItem);
                }
            }
        }
    }
}
