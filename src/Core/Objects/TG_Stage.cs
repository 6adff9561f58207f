/*
 * Holds the editable state of one puzzle stage and converts it to and from the PbTGStage network
 * message. Instances come from a shared object pool. Create(PbTGStage) takes a pooled instance and
 * fills it through Init, which first calls Destroy so nothing from an earlier use remains, and
 * Release runs Destroy before handing the instance back. Goal editing works on paired working
 * lists (TempXC_ and TempSJ_): InitTempTargets fills them from Targets1 and Targets2, and
 * SetTheTargets copies them back according to RuleType. Prop chests, item skins, roll targets,
 * eggs and caterpillars are changed through small lookup-and-update methods over the public lists,
 * and ToPb writes everything back out.
 */
using System;
using System.Collections.Generic;
using Msg;

namespace Core.Objects
{
    /// <summary>
    /// Every collection is created once with the object and cleared, not replaced, by Destroy, so a
    /// pooled instance keeps reusing the same list objects; only InitTest swaps in a new ItemMotifs
    /// list.
    /// </summary>
    public class TG_Stage
    {
        public long StageId;
 
        /// <summary>
        /// Both are set together to DateTime.Now.Ticks (100-nanosecond units), and only by
        /// Create(PbTGStage). Init, Destroy and ToPb never touch them, so a pooled instance keeps
        /// its last timestamps until it is created from a message again.
        /// </summary>
        public long CreateTime;
        public long UpdateTime;

        public string Name;
		public string Dec;
		/// <summary>
		/// Stored as the message's own PbPlayer object; GetAutherName, GetAutherPortrait and
		/// GetAutherId read Name, Avatar and Id from it.
		/// </summary>
		public PbPlayer Author;
		public string TextureUrl;
		public int MoneyType;
		public int Cost;
		public string VoiceUrl;
		public int VoiceTime;

        public bool SingelModel;

        public int RuleType;                            //规则类型，0为序号（0类型的当前目标为targets，当前完成目标为整局结算之前所有完成目标之和；结算目标为所有关卡目标之和），1为随机（1类型的当前目标为1，当前完成目标为目标出现频率总和，结算目标为结算目标出现频率总和）；

        public bool IsTimeLimit;                        //是否有时间限制
        public int StageVictoryType;                    //过关类型：0为任务，1为分数（目标为分数前3000，目标完成后的情工量作为分数，目标完成后的双倍时的情工就作为双倍分数）；
        public int Step;
        public int StoryType;
		public int Time;
		public int FishNum;
		public int TimeLimitLength;

        public int LinkNum;
		public int PropNum;

		public bool CanCreateFish;
        public bool DropModel;
        /// <summary>
        /// Carried in the message under the name IsAddTarget, in both Init and ToPb.
        /// </summary>
        public bool IsTargetAdd;                     //新增加的字段，true:为即时出现目标可以消除目标，false：为即时出现目标不能消除目标

        /// <summary>
        /// Read from and written to the message's RollVictory field.
        /// </summary>
        public bool RollTargetIsVictory;
        public bool IsCanUseProp;
        public bool IsUsePropInBag;
        public bool IsAddInfectJudge;                 //扩散判定开关
        public bool IsOfficial;
        public bool IsDefaultMotif;
        public bool IsChangeedDropStage;

        /// <summary>
        /// Board cells, each with seven layer ids Id1 to Id7. Cells created in this class use -1
        /// for unused layers. ChangeBlocksLengh grows and shrinks the list in steps of 9, and
        /// CaterpillarIsHidden indexes it directly with caterpillar body values.
        /// </summary>
        public List<Block> Blocks = new List<Block>();
        /// <summary>
        /// One entry per drop source, each listing the ids it may drop; InitTest creates 9 of them.
        /// </summary>
        public List<DropBlock> DropBlocks = new List<DropBlock>();
        /// <summary>
        /// The two committed goal groups. ToPb sends them and ToPbInfo derives the listing's win
        /// type from them. Edits happen on the Temp lists and reach these only through
        /// SetTheTargets.
        /// </summary>
        public List<TG_TaskTarget> Targets1 = new List<TG_TaskTarget>();
        public List<TG_TaskTarget> Targets2 = new List<TG_TaskTarget>();
		/// <summary>
		/// Maps a prop id to its count. Keys are unique, so AddItem keeps the first count given for
		/// an id, and ResetItemNum is how that count is changed.
		/// </summary>
		public Dictionary<int , int> Items = new Dictionary<int , int>();
		/// <summary>
		/// Chests are found by Idx; AddPropChest refuses a second chest with an Idx already
		/// present.
		/// </summary>
		public List<PropChest> PropChests = new List<PropChest>();
        /// <summary>
        /// Roll target groups. SetARollTargets, SetBRollTargets and SetAutoRollTargets replace a
        /// list with one generated entry, while AddTG_RollTargetToList appends entries built from
        /// the pending private lists.
        /// </summary>
        public List<TG_RollTarget> ARollTargets = new List<TG_RollTarget>();
        public List<TG_RollTarget> BRollTargets = new List<TG_RollTarget>();
        public List<TG_RollTarget> AutoRollTargets = new List<TG_RollTarget>();
        /// <summary>
        /// Caterpillars are pooled objects: Destroy hands each one to TG_Caterpillar.Release before
        /// clearing this list.
        /// </summary>
        public List<TG_Caterpillar> Caterpillars = new List<TG_Caterpillar>();
        /// <summary>
        /// Allowed colour values, checked by the Set*RollTargets methods. Init fills it with 1 to 6
        /// when the message carries none.
        /// </summary>
        public List<int> SetColorNumElement = new List<int>();
        /// <summary>
        /// Per-item skins that override DefaultItemMotifs. GetItemMotif matches the two lists by
        /// item id, but IsDefaultItemMotif and ResetTheItemMotifTexture match them by list
        /// position, so both lists need to keep the same order.
        /// </summary>
        public List<TG_ItemMotif> ItemMotifs = new List<TG_ItemMotif>();

        //暂时写成6
        private int PlayerTargetCount = 6;

        /// <summary>
        /// Pending targets collected by the AddRoll*TargetsList methods. AddTG_RollTargetToList
        /// turns each non-empty one into a roll target and then clears it.
        /// </summary>
        private List<TG_TaskTarget> rollATargets = new List<TG_TaskTarget>();
        private List<TG_TaskTarget> rollBTargets = new List<TG_TaskTarget>();
        private List<TG_TaskTarget> rollAutoTargets = new List<TG_TaskTarget>();

        /// <summary>
        /// Working copies used while editing goals. The XC lists hold counts (Num 1 for new
        /// entries), while the SJ lists hold the same ids with Num -1. Every add, remove and
        /// replace touches both lists, so they keep the same length and order.
        /// </summary>
        public List<TG_TaskTarget> TempXC_Targets1 = new List<TG_TaskTarget>();
        public List<TG_TaskTarget> TempSJ_Targets1 = new List<TG_TaskTarget>();
        public List<TG_TaskTarget> TempXC_Targets2 = new List<TG_TaskTarget>();
        public List<TG_TaskTarget> TempSJ_Targets2 = new List<TG_TaskTarget>();

        /// <summary>
        /// Fallback skins filled through AddDefaultItemMotif. Destroy leaves this list and
        /// MotifTextures alone; only ClearAllItemsMotif empties them.
        /// </summary>
        public List<TG_ItemMotif> DefaultItemMotifs = new List<TG_ItemMotif>();
        /// <summary>
        /// Extra texture names registered through AddItemMotifTexture, kept free of repeats.
        /// </summary>
        public List<string> MotifTextures = new List<string>();

        /// <summary>
        /// Layer ids with duplicates allowed; each occurrence counts separately in
        /// GetThelayerIdEggsCount and in the colour matching of the Set*RollTargets methods.
        /// </summary>
        public List<int> eggsList = new List<int>();

        /// <summary>
        /// With no access modifier the constructor is private, so instances come only from Create,
        /// which the pool uses as its factory.
        /// </summary>
        TG_Stage()
        {
            
        }

        /// <summary>
        /// One pool shared by all stages, given the parameterless Create as its way to build new
        /// instances.
        /// </summary>
        static readonly TgObjPool<TG_Stage> m_Pool = new TgObjPool<TG_Stage>(Create);

        public static TG_Stage Create()
        {
            return new TG_Stage();
        }

        /// <summary>
        /// Takes an instance from the pool and fills it from the message. Returns null if the pool
        /// yields nothing or if Init reports failure, and in the second case the instance goes back
        /// to the pool first. If Init throws, for example on a repeated item id, the instance is
        /// also returned to the pool and the exception is rethrown to the caller.
        /// </summary>
        public static TG_Stage Create(PbTGStage pbStage)
        {
            // The pool can hand back a previously used instance; the Destroy call at the start of
            // Init clears it.
            TG_Stage stage = m_Pool.Create();
            if (stage == null)
            {
				return null;
            }

            try
            {
                if (!stage.Init(pbStage))
                {
					m_Pool.Release(ref stage);
                    return null;
                }
				
				// A single clock reading, so both timestamps start out equal.
				var now = DateTime.Now.Ticks;
				stage.CreateTime = now;
				stage.UpdateTime = now;

				return stage;
            }
            catch (Exception)
            {
				m_Pool.Release(ref stage);
                throw;
            }
        }

        /// <summary>
        /// Resets the instance with Destroy, then copies every scalar and rebuilds every list from
        /// the message. Every path shown returns true, so failures reach the caller only as
        /// exceptions.
        /// </summary>
        public bool Init(PbTGStage pbStage)
        {
            // Without this, a reused pooled instance would keep its old list entries, and the
            // loops below would append to them.
            Destroy();

            StageId = pbStage.StageId;
            StageVictoryType = pbStage.StageVictoryType;
            IsAddInfectJudge = pbStage.IsAddInfectJudge;
            Name = pbStage.Name;
            Dec = pbStage.Dec;
            Author = pbStage.Author;
            TextureUrl = pbStage.TextureUrl;
            MoneyType = pbStage.MoneyType;
            Cost = pbStage.Cost;
            VoiceTime = pbStage.VoiceTime;
            VoiceUrl = pbStage.VoiceUrl;
            Step = pbStage.Step;
            StoryType = pbStage.StoryType;
            // The explicit cast narrows the message's Time to int.
            Time = (int)pbStage.Time;
            FishNum = pbStage.FishNum;
            LinkNum = pbStage.LinkNum;
            PropNum = pbStage.PropNum;
            IsTargetAdd = pbStage.IsAddTarget;
            SingelModel = pbStage.SingelModel;
            DropModel = pbStage.DropModel;
            CanCreateFish = pbStage.CanCreateFish;
            IsCanUseProp = pbStage.IsCanUseProp;
            IsUsePropInBag = pbStage.IsUsePropInBag;
            IsChangeedDropStage = pbStage.IsChangeedDropStage;

            IsTimeLimit = pbStage.IsTimeLimit;
            TimeLimitLength = pbStage.TimeLimitLength;
            RuleType = pbStage.RuleType;
            IsDefaultMotif = pbStage.IsDefaultMotif;
            IsOfficial = pbStage.IsOfficial;

            foreach (var target in pbStage.Targets1)
            {
                Targets1.Add(TG_TaskTarget.Create(target));
            }
            foreach (var target in pbStage.Targets2)
            {
                Targets2.Add(TG_TaskTarget.Create(target));
            }
            foreach (var block in pbStage.Blocks)
            {
                Blocks.Add(Block.Create(block));
            }
            // Each drop source is copied id by id into a new DropBlock.
            foreach (var block in pbStage.DropBlocks)
            {
                var dropBlock = new Core.Objects.DropBlock();
                foreach (var id in block.DropIds)
                {
                    dropBlock.DropIds.Add(id); 
                }
                DropBlocks.Add(dropBlock);
            }
			// PropIds and PropNums are parallel lists read with the same index, so PropNums must
			// have at least as many entries as PropIds.
			foreach (var chest in pbStage.PropChests)
			{
				var curChest = new PropChest(chest.Idx);
                for (int j = 0; j < chest.PropIds.Count; j++)
                {
                    curChest.AddProp(chest.PropIds[j], chest.PropNums[j]);
                }
				curChest.SetHitTimes(chest.HitTimes);
                curChest.SetGetByRamdomState(chest.GetByRamdom);
				PropChests.Add(curChest);
			}

            // Body values are copied into an array for SetBody. A caterpillar with an empty body
            // is still added, just without SetBody being called.
            foreach (var cater in pbStage.Caterpillars)
            {
                TG_Caterpillar curCater = TG_Caterpillar.Create(null);
                if (cater.Body.Count > 0)
                {
                    int[] body = new int[cater.Body.Count];
                    for (int i = 0; i < body.Length; i++)
                    {
                        body[i] = cater.Body[i];
                    }
                    curCater.SetBody(body);
                }
                Caterpillars.Add(curCater);
            }

            // Ids and counts are paired by index, and extra entries in the longer list are
            // ignored. Dictionary.Add throws on a repeated id, which Create answers by releasing
            // the instance and rethrowing.
            for (int i = 0; i < Math.Min(pbStage.ItemIds.Count, pbStage.ItemNums.Count); i++)
            {
				Items.Add(pbStage.ItemIds[i], pbStage.ItemNums[i]);
            }

            RollTargetIsVictory = pbStage.RollVictory;

            for (int i = 0; i < pbStage.ARollTargets.Count; i++)
            {
                TG_RollTarget _rollTarget = TG_RollTarget.Create(pbStage.ARollTargets[i]);
                ARollTargets.Add(_rollTarget);
            }
            for (int i = 0; i < pbStage.BRollTargets.Count; i++)
            {
                TG_RollTarget _rollTarget = TG_RollTarget.Create(pbStage.BRollTargets[i]);
                BRollTargets.Add(_rollTarget);
            }
            for (int i = 0; i < pbStage.AutoRollTargets.Count; i++)
            {
                TG_RollTarget _rollTarget = TG_RollTarget.Create(pbStage.AutoRollTargets[i]);
                AutoRollTargets.Add(_rollTarget);
            }

            // Values above 2000 are reduced by 2000 before storing, e.g. 2004 becomes 4 while 4
            // stays 4. The reduced value is also written back into the message's own list.
            for (int i = 0; i < pbStage.SetColorNumElement.Count; i++)
            {
                if (pbStage.SetColorNumElement[i] > 2000)
                    pbStage.SetColorNumElement[i] = pbStage.SetColorNumElement[i] - 2000;
                SetColorNumElement.Add(pbStage.SetColorNumElement[i]);
            }

            // An empty list becomes 1 to 6, so ToPb on a stage loaded without colours sends these
            // six.
            if (SetColorNumElement.Count == 0)
            {
                List<int> list = new List<int> { 1, 2, 3, 4, 5, 6 };
                for (int i = 0; i < list.Count; i++)
                {
                    SetColorNumElement.Add(list[i]);
                }
            }

            // Only Id and Texture are taken from each skin in the message.
            for (int i = 0; i < pbStage.ItemMotifs.Count; i++)
            {
                TG_ItemMotif motif = new TG_ItemMotif();
                motif.Id = pbStage.ItemMotifs[i].Id;
                motif.Texture = pbStage.ItemMotifs[i].Texture;
                ItemMotifs.Add(motif);
            }

            return true;
        }

        /// <summary>
        /// Builds a new message from the current state, mirroring Init field for field. CreateTime
        /// and UpdateTime are not sent. SetColorNumElement goes out as stored, so Init's 2000
        /// reduction and its 1-to-6 default are already applied.
        /// </summary>
        public PbTGStage ToPb()
        {

            var pbStage = new PbTGStage
            {
                StageId = StageId,
                StageVictoryType = StageVictoryType,
                Name = Name,
                Dec = Dec,
                TextureUrl = TextureUrl,
                MoneyType = MoneyType,
                Cost = Cost,
                VoiceUrl = VoiceUrl,
                VoiceTime = VoiceTime,
                Step = Step,
                StoryType = StoryType,
                Time = Time,
                FishNum = FishNum,
                LinkNum = LinkNum,
                PropNum = PropNum,
                IsAddTarget = IsTargetAdd,
                SingelModel = SingelModel,
                DropModel = DropModel,
                RollVictory = RollTargetIsVictory,
                CanCreateFish = CanCreateFish,
                IsUsePropInBag=IsUsePropInBag,
                IsCanUseProp=IsCanUseProp,
                IsAddInfectJudge=IsAddInfectJudge,
                IsChangeedDropStage = IsChangeedDropStage,
                IsTimeLimit=IsTimeLimit,
                TimeLimitLength=TimeLimitLength,
                RuleType=RuleType,
                IsDefaultMotif=IsDefaultMotif,
                IsOfficial = IsOfficial
            };
            // The message's Author stays unset when the stage has none.
            if (Author != null)
                pbStage.Author = Author;

            foreach (var target in Targets1 )
            {
                pbStage.Targets1.Add(target.ToPb());
            }

            foreach (var target in Targets2)
            {
                pbStage.Targets2.Add(target.ToPb());
            }

            foreach (var block in Blocks)
            {
                pbStage.Blocks.Add(block.ToPb());
            }

            foreach (var block in DropBlocks)
            {
                pbStage.DropBlocks.Add(block.ToPb());
            }
			// Each pair adds its key and its value in the same step, so ItemIds and ItemNums stay
			// aligned, in dictionary enumeration order.
			foreach (var item in Items)
			{
				pbStage.ItemIds.Add(item.Key);
				pbStage.ItemNums.Add(item.Value);
			}

			foreach( var chest in PropChests )
			{
				pbStage.PropChests.Add(chest.ToPb());
			}

            foreach (var cater in Caterpillars)
            {
                pbStage.Caterpillars.Add(cater.ToPb());
            }

            foreach (var rollTarget in ARollTargets)
            {
                pbStage.ARollTargets.Add(rollTarget.ToPb());
            }
            
            foreach (var rollTarget in BRollTargets)
            {
                pbStage.BRollTargets.Add(rollTarget.ToPb());
            }

            foreach (var rollTarget in AutoRollTargets)
            {
                pbStage.AutoRollTargets.Add(rollTarget.ToPb());
            }

            foreach (var element in SetColorNumElement)
            {
                pbStage.SetColorNumElement.Add(element);
            }

            foreach (var motif in ItemMotifs)
            {
                pbStage.ItemMotifs.Add(motif.ToPb());
            }

			return pbStage;
        }

        /// <summary>
        /// Builds the short listing entry and derives WinType from the goals. Targets1 is scanned,
        /// then Targets2. Target 1003 or 1004 sets 1 and ends both scans; 8001 sets 2; any other
        /// target sets 3, but only while WinType is still 0. So 2 replaces 3 but not the other way
        /// round: goals 2001 then 8001 give 2, and 8001 then 2001 also give 2. No goals at all
        /// leaves 0.
        /// </summary>
        public PbTGStageInfo ToPbInfo()
		{
            var pbInfo = new PbTGStageInfo
            {
                StageId = StageId,
                Name = Name,
                StageVictoryType = StageVictoryType,
                SingelModel = SingelModel,
                IsOfficial = IsOfficial,
                IsTimeLimit = IsTimeLimit,
                TextureUrl = TextureUrl
            };
            foreach (var target in Targets1)
            {
            	// Stops as soon as WinType is 1, so nothing later can change it.
            	if (pbInfo.WinType == 1)
                	break;
                if (target.Target == 1003 || target.Target == 1004 ) //1003风落叶 1004叶落宫枯
                {
                	pbInfo.WinType = 1;
                }
                else if (target.Target == 8001 && pbInfo.WinType != 1)  //8001鱼塘鱼数量统计目标 体现在关卡列表上则为胜星模式
                {
                    pbInfo.WinType = 2;
                }
                else if (pbInfo.WinType == 0)   //气泡模式
                {
                    pbInfo.WinType = 3;
                }
            }

            // The same rules continue over the second group, starting from whatever value Targets1
            // left.
            foreach (var target in Targets2)
            {
                if (pbInfo.WinType == 1)
                    break;
                if (target.Target == 1003 || target.Target == 1004)
                {
                    pbInfo.WinType = 1;
                }
                else if (target.Target == 8001 && pbInfo.WinType != 1)
                {
                    pbInfo.WinType = 2;
                }
                else if (pbInfo.WinType == 0)
                {
                    pbInfo.WinType = 3;
                }
            }

            return pbInfo;
        }
        /// <summary>
        /// Clears the stage with Destroy and returns it to the pool; a null reference is ignored.
        /// </summary>
        public static void Release( ref TG_Stage stage )
        {
			if( stage != null )
			{
				stage.Destroy();
				m_Pool.Release( ref stage );
			}
        }

        /// <summary>
        /// Returns every field to its empty state so a pooled instance starts clean. StoryType goes
        /// to -1 and IsDefaultMotif to true rather than to zero values. The two URLs become empty
        /// strings, while Name, Dec and Author become null. DefaultItemMotifs, MotifTextures,
        /// CreateTime, UpdateTime and the pending roll lists are left untouched.
        /// </summary>
        public void Destroy()
        {
            StageId = 0;
            StageVictoryType = 0;
            Name = null;
			Dec = null;
			Author = null;
			TextureUrl = string.Empty;
			MoneyType = 0;
			Cost = 0;
			VoiceTime = 0;
			VoiceUrl = string.Empty;
            Step = 0;
            StoryType = -1;
			Time = 0;
			FishNum = 0;
            CanCreateFish = false;
			LinkNum = 0;
			PropNum = 0;
            IsTimeLimit = false;
            TimeLimitLength = 0;
            SingelModel = false;
            DropModel = false;
            IsUsePropInBag = false;
            IsCanUseProp = false;
            IsAddInfectJudge = false;
            RollTargetIsVictory = false;
            IsChangeedDropStage = false;
            IsDefaultMotif = true;
            IsOfficial = false;

            RuleType = 0;
            Targets1.Clear();
            Targets2.Clear();
            TempXC_Targets1.Clear();
            TempSJ_Targets1.Clear();
            TempXC_Targets2.Clear();
            TempSJ_Targets2.Clear();
            IsTargetAdd = false;
            Blocks.Clear();
            DropBlocks.Clear();
            PropChests.Clear();
			Items.Clear();
            ARollTargets.Clear();
            BRollTargets.Clear();
            AutoRollTargets.Clear();
            ItemMotifs.Clear();

            // Each caterpillar is released through its own Release before the list is cleared. The
            // copy into c is needed because a foreach iteration variable cannot be passed by ref.
            foreach (var cater in Caterpillars)
            {
                TG_Caterpillar c = cater;
                TG_Caterpillar.Release(ref c);
            }
            Caterpillars.Clear();
            SetColorNumElement.Clear();
            eggsList.Clear();
        }

        /// <summary>
        /// There is no duplicate check, so the same colour can appear twice and is counted twice by
        /// GetColorNumElementNum.
        /// </summary>
        public void AddColorNumElement(int id)
        {
            SetColorNumElement.Add(id);
        }

        public int GetColorNumElementNum()
        {
            return SetColorNumElement.Count;
        }

        /// <summary>
        /// Changes the count of the first XC entry with this id in the chosen group. The SJ list is
        /// left as it is, and an id that is not present is ignored.
        /// </summary>
        public void SetTargetsNum(bool isTarget1, int id,int num)
        {
            if(isTarget1)
            {
                foreach(var target in TempXC_Targets1)
                {
                    if(target.Target == id)
                    {
                        target.Num = num;
                        break;
                    }
                }
            }
            else
            {
                foreach (var target in TempXC_Targets2)
                {
                    if (target.Target == id)
                    {
                        target.Num = num;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Adds the id to both working lists of the chosen group: to the XC list with Num 1 and to
        /// the SJ list with Num -1. Nothing stops the same id from being added twice.
        /// </summary>
        public void AddOneElement(bool isTarget1, int id)
        {
            TG_TaskTarget Target = new TG_TaskTarget();
            Target.Target = id;
            Target.Num = 1;

            TG_TaskTarget _Target = new TG_TaskTarget();
            _Target.Target = id;
            _Target.Num = -1;

            if (isTarget1)
            {
                TempXC_Targets1.Add(Target);
                TempSJ_Targets1.Add(_Target);
            }
            else
            {
                TempXC_Targets2.Add(Target);
                TempSJ_Targets2.Add(_Target);
            }
        }

        /// <summary>
        /// Removes the first entry with this id from the XC list, and separately the first from the
        /// SJ list, of the chosen group. Each loop breaks right after Remove. Without the break,
        /// the foreach would move on over a list it just changed, and the List enumerator would
        /// throw.
        /// </summary>
        public void DellOneElement(bool isTarget1, int id)
        {
            if(isTarget1)
            {
                foreach (var target in TempXC_Targets1)
                {
                    if (target.Target == id)
                    {
                        TempXC_Targets1.Remove(target);
                        break;
                    }
                }
                foreach (var target in TempSJ_Targets1)
                {
                    if (target.Target == id)
                    {
                        TempSJ_Targets1.Remove(target);
                        break;
                    }
                }
            }
            else
            {
                foreach (var target in TempXC_Targets2)
                {
                    if (target.Target == id)
                    {
                        TempXC_Targets2.Remove(target);
                        break;
                    }
                }
                foreach (var target in TempSJ_Targets2)
                {
                    if (target.Target == id)
                    {
                        TempSJ_Targets2.Remove(target);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces oldId with newId at the same position in both working lists of a group. idx
        /// counts the entries before the match, so after the removal the new entry goes back into
        /// that slot: [2001, 2003, 2005] with 2003 replaced by 2004 gives idx 1 and [2001, 2004,
        /// 2005]. If oldId is missing, idx ends at the list length and the new entry is appended.
        /// The new XC entry always has Num 1, so any count set for oldId is lost.
        /// </summary>
        public void ChangeStageTargetElement(bool isTarget1,int oldId, int newId)
        {
            if(isTarget1)
            {
                int idx = 0;
                foreach (var target in TempXC_Targets1)
                {
                    if (target.Target == oldId)
                    {
                        TempXC_Targets1.Remove(target);
                        break;
                    }
                    idx++;
                }
                TG_TaskTarget Target = new TG_TaskTarget();
                Target.Target = newId;
                Target.Num = 1;
                TempXC_Targets1.Insert(idx, Target);

                // The SJ position is found on its own, so the two lists stay aligned only if they
                // already were.
                idx = 0;
                foreach (var target in TempSJ_Targets1)
                {
                    if (target.Target == oldId)
                    {
                        TempSJ_Targets1.Remove(target);
                        break;
                    }
                    idx++;
                }

                TG_TaskTarget _Target = new TG_TaskTarget();
                _Target.Target = newId;
                _Target.Num = -1;
                TempSJ_Targets1.Insert(idx, _Target);

            }
            else
            {
                int idx = 0;
                foreach (var target in TempXC_Targets2)
                {
                    if (target.Target == oldId)
                    {
                        TempXC_Targets2.Remove(target);
                        break;
                    }
                    idx++;
                }
                TG_TaskTarget Target = new TG_TaskTarget();
                Target.Target = newId;
                Target.Num = 1;
                TempXC_Targets2.Insert(idx, Target);

                idx = 0;
                foreach (var target in TempSJ_Targets2)
                {
                    if (target.Target == oldId)
                    {
                        TempSJ_Targets2.Remove(target);
                        break;
                    }
                    idx++;
                }

                TG_TaskTarget _Target = new TG_TaskTarget();
                _Target.Target = newId;
                _Target.Num = -1;
                TempSJ_Targets2.Insert(idx, _Target);
            }
        }

        /// <summary>
        /// Commits the working lists. RuleType 0 copies the XC lists with their counts; RuleType 1
        /// copies the SJ lists with Num -1. Entries are copied into new objects, so later edits of
        /// the working lists do not alter the committed goals. Any other RuleType leaves Targets1
        /// and Targets2 empty.
        /// </summary>
        public void SetTheTargets()
        {
            Targets1.Clear();
            Targets2.Clear();
            if(RuleType == 0)
            {
                foreach (var target in TempXC_Targets1)
                {
                    TG_TaskTarget _target = new TG_TaskTarget { Target = target.Target, Num = target.Num };
                    Targets1.Add(_target);
                }
                foreach (var target in TempXC_Targets2)
                {
                    TG_TaskTarget _target = new TG_TaskTarget { Target = target.Target, Num = target.Num };
                    Targets2.Add(_target);
                }
            }
            else if(RuleType == 1)
            {
                foreach (var target in TempSJ_Targets1)
                {
                    TG_TaskTarget _target = new TG_TaskTarget { Target = target.Target, Num = target.Num };
                    Targets1.Add(_target);
                }
                foreach (var target in TempSJ_Targets2)
                {
                    TG_TaskTarget _target = new TG_TaskTarget { Target = target.Target, Num = target.Num };
                    Targets2.Add(_target);
                }
            }
        }

        /// <summary>
        /// Appends six goals with Num 1, splitting them in half. num2 is 6 / 2 = 3, so indexes 0 to
        /// 2 (2001 to 2003) go to Targets1 and indexes 3 to 5 (2004 to 2006) go to Targets2. The
        /// goal lists are not cleared first.
        /// </summary>
        public void InitTargets()
        {
            int[] list = new int[] { 2001, 2002, 2003, 2004, 2005, 2006 };
            int num = list.Length;
            if (num <= 0)
                return;
            int num2 =  num / 2;
            for (int i = 0; i < num; i++)
            {
                int layerID = list[i];
                if (i <= num2 - 1)
                {
                    TG_TaskTarget _target = new TG_TaskTarget { Target = layerID, Num = 1 };
                    Targets1.Add(_target);
                }
                else
                {
                    TG_TaskTarget _target = new TG_TaskTarget { Target = layerID, Num = 1 };
                    Targets2.Add(_target);
                }
            }
        }

        /// <summary>
        /// Rebuilds the working lists from the committed goals, the reverse of SetTheTargets. XC
        /// entries copy Num under RuleType 0 but get Num 1 under RuleType 1, and SJ entries always
        /// get Num -1. Under any other RuleType the XC lists stay empty while the SJ lists are
        /// still filled.
        /// </summary>
        public void InitTempTargets()
        {
            TempXC_Targets1.Clear();
            TempSJ_Targets1.Clear();
            TempXC_Targets2.Clear();
            TempSJ_Targets2.Clear();
            for (int i = 0; i < Targets1.Count; i++)
            {
                if(RuleType == 0)
                {
                    TG_TaskTarget _target = new TG_TaskTarget { Target = Targets1[i].Target, Num = Targets1[i].Num };
                    TempXC_Targets1.Add(_target);
                }
                else if(RuleType == 1)
                {
                    TG_TaskTarget _target = new TG_TaskTarget { Target = Targets1[i].Target, Num = 1 };
                    TempXC_Targets1.Add(_target);
                }
                TG_TaskTarget __target = new TG_TaskTarget { Target = Targets1[i].Target, Num = -1 };
                TempSJ_Targets1.Add(__target);
            }
            for (int i = 0; i < Targets2.Count; i++)
            {
                if(RuleType == 0)
                {
                    TG_TaskTarget _target = new TG_TaskTarget { Target = Targets2[i].Target, Num = Targets2[i].Num };
                    TempXC_Targets2.Add(_target);
                }
                else if(RuleType == 1)
                {
                    TG_TaskTarget _target = new TG_TaskTarget { Target = Targets2[i].Target, Num = 1 };
                    TempXC_Targets2.Add(_target);
                }
                TG_TaskTarget __target = new TG_TaskTarget { Target = Targets2[i].Target, Num = -1 };
                TempSJ_Targets2.Add(__target);
            }
        }

		/// <summary>
		/// Adds a prop only when its id is new; an existing count is kept, neither replaced nor
		/// summed.
		/// </summary>
		public void AddItem( int id , int num )
		{
			if(!Items.ContainsKey(id)) 
			{
				Items.Add(id , num );
			}
		}

		/// <summary>
		/// An id that is not present reads as 0.
		/// </summary>
		public int GetItemNum( int id )
		{
			if(Items.ContainsKey (id ) )
				return Items[id];
			return 0;
		}
		
		/// <summary>
		/// Changes the count only for an id already present, and returns 0 whether or not anything
		/// changed.
		/// </summary>
		public int ResetItemNum( int id , int num )
		{
			if(Items.ContainsKey (id ))
				Items [id] = num;
			return 0;
		}

		public void ItemsClear( )
		{
			Items.Clear();
		}

		/// <summary>
		/// Returns a new list, so the caller can change it without affecting Items.
		/// </summary>
		public List<int> GetItemsID()
		{
			return new List<int>(Items.Keys);
		}

		public bool IsHaveProp( int id )
		{
			if( Items.ContainsKey(id ) )
			{
				return true;
			}
			return false;
		}
		public int GetPropsNum()
		{
			return Items .Count;
		}
		/// <summary>
		/// Creates an empty chest with this Idx, or returns null when one already exists, so
		/// callers need to check the result.
		/// </summary>
		public PropChest AddPropChest( int idx )
		{
			for( int i = 0 ; i < PropChests.Count ; i++ )
			{
				if( PropChests[i].Idx  == idx )
				{ return null; }
			}
			var curChest = new PropChest(idx );
			PropChests.Add( curChest );
			return curChest;
		}
		/// <summary>
		/// Empties only the first chest with this Idx; nothing happens if none matches.
		/// </summary>
		public void ClearProp( int idx )
		{
			for( int i = 0 ; i < PropChests.Count ; i++ )
			{
				if( PropChests[i].Idx  == idx )
				{ PropChests[i].ClearProps() ; return; }
			}
		}
		/// <summary>
		/// Removes the first chest with this Idx and returns at once, so the loop never continues
		/// over the shortened list.
		/// </summary>
		public void RemovePropChest( int idx )
		{
			for( int i = 0 ; i < PropChests.Count ; i++ )
			{
				if( PropChests[i].Idx  == idx )
				{ PropChests.Remove (PropChests [i]) ; return; }
			}
		}
		/// <summary>
		/// This and the following setters visit every chest with a matching Idx. AddPropChest
		/// allows only one chest per Idx, so normally one chest changes, and a missing Idx changes
		/// nothing.
		/// </summary>
		public void AddPropChestProp( int idx , int id , int num )
		{
			for( int i = 0 ; i < PropChests.Count ; i++ )
			{
				if( PropChests[i].Idx  == idx )
				{ PropChests[i].AddProp (id, num ); }
			}
		}
		public void RemovePropChestProp( int idx, int id )
		{
			for( int i = 0 ; i < PropChests.Count ; i++ )
			{
				if( PropChests[i].Idx  == idx )
				{ PropChests[i].RemoveProp (id) ; }
			}
		}
		public void SetPropChestHitTimes(int idx , int times)
		{
			for( int i = 0 ; i < PropChests.Count ; i++ )
			{
				if( PropChests[i].Idx  == idx )
				{ PropChests[i].SetHitTimes(times) ; }
			}
		}

        public void SetPropChestGetPropMode(int idx, bool isRandom)
        {
            for (int i = 0; i < PropChests.Count; i++)
            {
                if (PropChests[i].Idx == idx)
                { PropChests[i].SetGetByRamdomState(isRandom); }
            }
        }

		/// <summary>
		/// Returns the first chest with this Idx, or null when there is none.
		/// </summary>
		public PropChest GetPropChest( int idx )
		{
			PropChest chest = null;
			for( int i = 0 ; i < PropChests.Count ; i++ )
			{
				if( PropChests[i].Idx  == idx )
				{ chest = PropChests[i]; break;  }
			}
			return chest;
		}

        /// <summary>
        /// The author getters return an empty string, or 0 for the id, when no author is set.
        /// </summary>
        public string GetAutherName()
        {
            if (Author != null)
                return Author.Name;
            return string.Empty;
        }
        public string GetAutherPortrait()
        {
            if (Author != null)
                return Author.Avatar;
            return string.Empty;
        }

        public long GetAutherId()
        {
            if (Author != null)
                return Author.Id;
            return 0;
        }

        /// <summary>
        /// Compares each skin with the default at the same list position, not by item id, and sets
        /// IsDefaultMotif to false at the first texture that differs. An empty ItemMotifs gives
        /// true. DefaultItemMotifs must be at least as long as ItemMotifs for the indexing to hold.
        /// </summary>
        public void IsDefaultItemMotif()
        {
            for (int i = 0; i < ItemMotifs.Count; i++)
            {
                if (ItemMotifs[i].Texture != DefaultItemMotifs[i].Texture)
                {
                    IsDefaultMotif = false;
                    return;
                }
            }
            IsDefaultMotif = true;
        }

        /// <summary>
        /// Keeps the first texture given for an item id and ignores later calls for the same id;
        /// UpdateItemMotif is the way to change it.
        /// </summary>
        public void AddItemMotif(int itemId ,string texture)
        {
            foreach (var i in ItemMotifs)
            {
                if (i.Id == itemId)
                {
                    return;
                }
            }
            TG_ItemMotif motif = new TG_ItemMotif();
            motif.Id = itemId;
            motif.Texture = texture;
            ItemMotifs.Add(motif);
        }

        /// <summary>
        /// Same first-wins rule as AddItemMotif, applied to the fallback list.
        /// </summary>
        public void AddDefaultItemMotif(int itemId, string texture)
        {
            foreach (var i in DefaultItemMotifs)
            {
                if (i.Id == itemId)
                {
                    return;
                }
            }
            TG_ItemMotif motif = new TG_ItemMotif();
            motif.Id = itemId;
            motif.Texture = texture;
            DefaultItemMotifs.Add(motif);
        }

        /// <summary>
        /// Changes an existing skin only; an id without a skin is ignored.
        /// </summary>
        public void UpdateItemMotif(int itemId, string texture)
        {
            for (int i = 0; i < ItemMotifs.Count; i++)
            {
                if (ItemMotifs[i].Id == itemId)
                {
                    ItemMotifs[i].Texture = texture;
                    break;
                }
            }
        }

        /// <summary>
        /// True when any custom skin uses exactly this texture name; the defaults are not checked.
        /// </summary>
        public bool IsSetedTheAtlas(string texUUID)
        {
            foreach (var item in ItemMotifs)
            {
                if (item.Texture == texUUID)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Looks for the custom skin first, then for the default with the same id. A custom entry
        /// whose texture is null or empty also falls through to the default. Returns an empty
        /// string when neither list has a texture.
        /// </summary>
        public string GetItemMotif(int id)
        {
            string texture = string.Empty;
            for (int i = 0; i < ItemMotifs.Count; i++)
            {
                if (ItemMotifs[i].Id == id)
                {
                    texture = ItemMotifs[i].Texture;
                    break;
                }
            }
            if (string.IsNullOrEmpty(texture))
            {
                for (int i = 0; i < DefaultItemMotifs.Count; i++)
                {
                    if (DefaultItemMotifs[i].Id == id)
                    {
                        texture = DefaultItemMotifs[i].Texture;
                        break;
                    }
                }
            }

            return texture;
        }
        
        /// <summary>
        /// Copies the default at the same position as the matching custom skin, not the default
        /// with the same id, so it relies on both lists being in the same order.
        /// </summary>
        public void ResetTheItemMotifTexture(int layerid)
        {
            for (int i = 0; i < ItemMotifs.Count; i++)
            {
                if (ItemMotifs[i].Id == layerid)
                {
                    ItemMotifs[i].Texture = DefaultItemMotifs[i].Texture;
                    break;
                }
            }
        }

        /// <summary>
        /// Returns the distinct default textures in first-seen order; GetItemMotifs below gives the
        /// same result.
        /// </summary>
        public List<string> GetDefauleMotif()
        {
            List<string> textures = new List<string>();
            for (int i = 0; i < DefaultItemMotifs.Count; i++)
            {
                if (!textures.Contains(DefaultItemMotifs[i].Texture))
                    textures.Add(DefaultItemMotifs[i].Texture);
            }
            return textures;
        }

        /// <summary>
        /// Empties all three skin collections, which Destroy does not do.
        /// </summary>
        public void ClearAllItemsMotif()
        {
            ItemMotifs.Clear();
            DefaultItemMotifs.Clear();
            MotifTextures.Clear();
        }

        public List<string> GetItemMotifs()
        {
            List<string> textures = new List<string>();
            for (int i = 0; i < DefaultItemMotifs.Count; i++)
            {
                if (!textures.Contains(DefaultItemMotifs[i].Texture))
                    textures.Add(DefaultItemMotifs[i].Texture);
            }
            return textures;
        }
        /// <summary>
        /// Merges default, custom and extra textures in that order and drops repeats. For example,
        /// defaults [a, b], custom [b, c] and extras [c, d] give [a, b, c, d].
        /// </summary>
        public List<string> GetCurrItemMotifs()
        {
            List<string> textures = new List<string>();
            for (int i = 0; i < DefaultItemMotifs.Count; i++)
            {
                if (!textures.Contains(DefaultItemMotifs[i].Texture))
                    textures.Add(DefaultItemMotifs[i].Texture);
            }

            for (int i = 0; i < ItemMotifs.Count; i++)
            {
                if (!textures.Contains(ItemMotifs[i].Texture))
                    textures.Add(ItemMotifs[i].Texture);
            }

            for (int i = 0; i < MotifTextures.Count;i++)
            {
                if (!textures.Contains(MotifTextures[i]))
                {
                    textures.Add(MotifTextures[i]);
                }
            }

            return textures;
        }


        public void AddItemMotifTexture(string texture)
        {
            if (!MotifTextures.Contains(texture))
            {
                MotifTextures.Add(texture);
            }
        }

        /// <summary>
        /// Returns the stage's own list, so changes made through it change the stage.
        /// </summary>
        public List<string> GetMotifTextures()
        {
            return MotifTextures;
        }

        /// <summary>
        /// Fills the stage with a fixed sample: 9 drop sources each dropping 2001 to 2006, and 81
        /// cells whose first two layers come from block1 and block2 and whose other layers are -1.
        /// It also sets colours 1 to 6 and adds the six goals from InitTargets. It never calls
        /// Destroy, so it is meant for a fresh or destroyed instance; on a used one these entries
        /// land on top of the old ones. Always returns true.
        /// </summary>
        public bool InitTest()
        {
            StageId = 1;
            StageVictoryType = 0;
            IsAddInfectJudge = false;
            SingelModel = true;
            TextureUrl = string.Empty;
            Name = "test";
            Dec = string.Empty;
            Step = 20;
            StoryType = -1;
            Time = 20;
            FishNum = 2;
            CanCreateFish = true;
            LinkNum = 3;
            PropNum = 0;
            IsTargetAdd = false;
            DropModel = false;
            IsUsePropInBag = false;
            IsChangeedDropStage = false;
            IsTimeLimit = false;
            TimeLimitLength = 180;
            RuleType = 0;
            VoiceUrl = string.Empty;
            VoiceTime = 0;
            // Creates a new list rather than clearing the old one, so any outside reference to the
            // old ItemMotifs list no longer tracks the stage.
            ItemMotifs = new List<TG_ItemMotif>();

            int[] block1 = new int[] {1002,1002,1002,1002,1002,1002,1002,1002,1002,
								1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,
								1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002,1002
            };

            int[] block2 = new int[] { 2009,2009,2009,2009,2009,2009,2009,2009,2009,
								2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,
								2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009,2009
            };

        	// j runs from 1 to 6, so each of the 9 drop sources lists 2001 to 2006.
        	for( int i = 0 ; i < 9 ; i++ )
            {
                DropBlock dropblock = new DropBlock();
                for (int j = 1; j < 7; j++)
                {
                    dropblock.DropIds.Add(2000 + j);
                }
                DropBlocks.Add( dropblock );
            }
            
            // Only the first 81 entries of block1 and block2 are read, giving 81 cells, nine
            // groups of the 9 that ChangeBlocksLengh works in.
            for (int i = 0; i < 81; i++)
            {
                Block tempBlock = new Block { Id1 = block1[i], Id2 = block2[i], Id3 = -1, Id4 = -1, Id5 = -1, Id6 = -1, Id7 = -1 };
                Blocks.Add(tempBlock);
            }
            for (int i = 1; i <= 6; i++)
            {
                SetColorNumElement.Add(i);
            }

            InitTargets();
            return true;
        }

        /// <summary>
        /// Duplicates are kept; RemoveAggsList removes only the first occurrence, so each add needs
        /// its own remove.
        /// </summary>
        public void AddAggsList(int layerId)
        {
            eggsList.Add(layerId);
        }

        public void RemoveAggsList(int layerId)
        {
            eggsList.Remove(layerId);
        }

        /// <summary>
        /// Counts how many times this layer id occurs in eggsList.
        /// </summary>
        public int GetThelayerIdEggsCount(int layerid)
        {
            int count = 0;
            for(int i = 0 ; i < eggsList.Count ; i++)
            {
                if(eggsList[i] == layerid )
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Resizes the board to num groups of 9 cells. total is the current group count by integer
        /// division, e.g. 81 cells give 9. Asking for 11 adds (11 - 9) × 9 = 18 cells with layers
        /// 1002 and 2009 and -1 elsewhere; asking for 7 removes 18 cells from the end. An equal
        /// count leaves the board unchanged.
        /// </summary>
        public void ChangeBlocksLengh(int num)
        {
            var total =  Blocks.Count / 9;
            var count = Blocks.Count;
            if (num > total)
            {
                var num2 = (num - total)*9;

                for (int i = count; i < count + num2; i++)
                {
                    Block tempBlock = new Block { Id1 = 1002, Id2 = 2009, Id3 = -1, Id4 = -1, Id5 = -1, Id6 = -1, Id7 = -1 };
                    Blocks.Add(tempBlock);
                }

            }
            else if (total > num)
            {
                var num2 = (total - num) * 9;
                // Counts down from the current end, taking Blocks[i - 1] at each of the num2
                // steps.
                for (int i = count; i > count - num2; i--)
                {
                    Blocks.Remove(Blocks[i - 1]);
                }
            }
        }

        /// <summary>
        /// True when any cell's first layer equals layerid.
        /// </summary>
        public bool IsHaveInBlocak_Id1(int layerid)
        {
            bool isHave = false;
            foreach(var t in Blocks)
            {
                if(t.Id1 == layerid)
                {
                    isHave = true;
                    break;
                }
            }
            return isHave;
        }

        /// <summary>
        /// Replaces ARollTargets with one roll target built from ids 2001 to 2006. An id whose
        /// colour is in SetColorNumElement is added once. Otherwise it is added once for each egg
        /// in eggsList with the same colour, so two matching eggs add it twice and no matching egg
        /// leaves it out.
        /// </summary>
        public void SetARollTargets()
        {
            ARollTargets.Clear();

            TG_RollTarget _rollTarget = new TG_RollTarget();

            _rollTarget = _rollTarget.Create();

            _rollTarget.Targets.Clear();
            int num = 0;
            for (int i = 1; i <= PlayerTargetCount; i++)
            {
                // num is set on every pass but always equals PlayerTargetCount, so all six values
                // of i pass the test below.
                num = PlayerTargetCount;
                if (i <= num)
                {
                    int id = 2000 + i;
                    int col = GetColor(id);
                    if (SetColorNumElement.Contains(col))
                    {
                        TG_TaskTarget _target = new TG_TaskTarget { Target = id, Num = 1 };
                        _rollTarget.Targets.Add(_target);
                    }
                    else
                    {
                        for (int j = 0; j < eggsList.Count; j++)
                        {
                            if (IsSameColorElement(id, eggsList[j]))
                            {
                                TG_TaskTarget _target = new TG_TaskTarget { Target = id, Num = 1 };
                                _rollTarget.Targets.Add(_target);
                            }
                        }
                    }
                }
            }
            ARollTargets.Add(_rollTarget);

        }

        /// <summary>
        /// Same rule as SetARollTargets, but only for i above PlayerTargetCount / 2, that is 4 to
        /// 6, so the candidates are 2004 to 2006.
        /// </summary>
        public void SetBRollTargets()
        {
            BRollTargets.Clear();

            TG_RollTarget _rollTarget = new TG_RollTarget();

            _rollTarget = _rollTarget.Create();

            _rollTarget.Targets.Clear();
            int num = 0;
            for (int i = 1; i <= PlayerTargetCount; i++)
            {
                num = PlayerTargetCount / 2;
                if (i > num)
                {
                    int id = 2000 + i;
                    int col = GetColor(id);
                    if (SetColorNumElement.Contains(col))
                    {
                        TG_TaskTarget _target = new TG_TaskTarget { Target = id, Num = 1 };
                        _rollTarget.Targets.Add(_target);
                    }
                    else
                    {
                        for (int j = 0; j < eggsList.Count; j++)
                        {
                            if (IsSameColorElement(id, eggsList[j]))
                            {
                                TG_TaskTarget _target = new TG_TaskTarget { Target = id, Num = 1 };
                                _rollTarget.Targets.Add(_target);
                            }
                        }
                    }
                }
            }
            BRollTargets.Add(_rollTarget);
        }

        /// <summary>
        /// Same rule again, this time for i up to PlayerTargetCount / 2, so the candidates are 2001
        /// to 2003.
        /// </summary>
        public void SetAutoRollTargets()
        {
            AutoRollTargets.Clear();

            TG_RollTarget _rollTarget = new TG_RollTarget();

            _rollTarget = _rollTarget.Create();

            _rollTarget.Targets.Clear();
            int num = 0;
            for (int i = 1; i <= PlayerTargetCount; i++)
            {
                num = PlayerTargetCount / 2;
                if (i <= num)
                {
                    int id = 2000 + i;
                    int col = GetColor(id);
                    if (SetColorNumElement.Contains(col))
                    {
                        TG_TaskTarget _target = new TG_TaskTarget { Target = id, Num = 1 };
                        _rollTarget.Targets.Add(_target);
                    }
                    else
                    {
                        for (int j = 0; j < eggsList.Count; j++)
                        {
                            if (IsSameColorElement(id, eggsList[j]))
                            {
                                TG_TaskTarget _target = new TG_TaskTarget { Target = id, Num = 1 };
                                _rollTarget.Targets.Add(_target);
                            }
                        }
                    }
                }
            }
            AutoRollTargets.Add(_rollTarget);
        }

        /// <summary>
        /// Compares the colours of two layer ids taken from their TG_Entry records; an id without a
        /// record makes the result false.
        /// </summary>
        public bool IsSameColorElement(int layerId1, int layerId2)
        {
            TG_ElementEntry entry1 = TG_Entry.GetEntry(layerId1);
            TG_ElementEntry entry2 = TG_Entry.GetEntry(layerId2);
            if (entry1 == null || entry2 == null)
                return false;
            if (entry1.color == entry2.color)
                return true;
            return false;
        }

        /// <summary>
        /// Returns the colour from the TG_Entry record, or 0 when the id has no record.
        /// </summary>
        public int GetColor(int layerId)
        {
           TG_ElementEntry entry = TG_Entry.GetEntry(layerId);
           if (entry == null)
               return 0;
           return entry.color;
        }


        /// <summary>
        /// Queues a goal for the next AddTG_RollTargetToList call without creating a roll target
        /// yet; the B and Auto variants below do the same for their lists.
        /// </summary>
        public void AddRollATargetsList(int id, int num)
        {
            TG_TaskTarget _target = new TG_TaskTarget { Target = id, Num = num };
            rollATargets.Add(_target);
        }

        public void AddRollBTargetsList(int id, int num)
        {
            TG_TaskTarget _target = new TG_TaskTarget { Target = id, Num = num };
            rollBTargets.Add(_target);
        }

        public void AddRollAutoTargetsList(int id, int num)
        {
            TG_TaskTarget _target = new TG_TaskTarget { Target = id, Num = num };
            rollAutoTargets.Add(_target);
        }

        /// <summary>
        /// Flushes the pending lists. Each non-empty one becomes a new roll target with the given
        /// type, roll count, search row and flag, is appended to the matching A, B or Auto list,
        /// and then the pending list is cleared. The queued TG_TaskTarget objects themselves move
        /// into the roll target. Empty pending lists add nothing, so a second call in a row adds no
        /// entries.
        /// </summary>
        public void AddTG_RollTargetToList(int tpye, int rollNum,int serchRow,bool isTargetAdd)
        {
            if (rollATargets.Count>0)
            {
                TG_RollTarget rollTarget = new TG_RollTarget();
                rollTarget.Type = tpye;
                rollTarget.RollNum = rollNum;
                rollTarget.SerchRow = serchRow;
                rollTarget.IsTargetAdd = isTargetAdd;
                for (int i = 0; i < rollATargets.Count; i++)
                {
                    rollTarget.Targets.Add(rollATargets[i]);
                }

                ARollTargets.Add(rollTarget);
                rollATargets.Clear();
            }

            if (rollBTargets.Count > 0)
            {
                TG_RollTarget rollTarget = new TG_RollTarget();
                rollTarget.Type = tpye;
                rollTarget.RollNum = rollNum;
                rollTarget.SerchRow = serchRow;
                rollTarget.IsTargetAdd = isTargetAdd;

                for (int i = 0; i < rollBTargets.Count; i++)
                {
                    rollTarget.Targets.Add(rollBTargets[i]);
                }
                BRollTargets.Add(rollTarget);
                rollBTargets.Clear();
            }

            if (rollAutoTargets.Count > 0)
            {
                TG_RollTarget rollTarget = new TG_RollTarget();
                rollTarget.Type = tpye;
                rollTarget.RollNum = rollNum;
                rollTarget.SerchRow = serchRow;
                rollTarget.IsTargetAdd = isTargetAdd;

                for (int i = 0; i < rollAutoTargets.Count; i++)
                {
                    rollTarget.Targets.Add(rollAutoTargets[i]);
                }
                AutoRollTargets.Add(rollTarget);
                rollAutoTargets.Clear();
            }
        }

        /// <summary>
        /// Builds a three-part caterpillar, handing the values to SetBody in head, body, tail
        /// order.
        /// </summary>
        public void AddCaterpillar(int head, int body, int tail)
        {
            TG_Caterpillar curCater = TG_Caterpillar.Create(null);
            int[] bodyPart = new int[3]
            {
                head, body, tail
            };
            curCater.SetBody(bodyPart);
            Caterpillars.Add(curCater);
        }

        /// <summary>
        /// Builds a five-part caterpillar the same way, head first and tail last.
        /// </summary>
        public void AddCaterpillar(int head, int body1, int body2, int body3, int tail)
        {
            TG_Caterpillar curCater = TG_Caterpillar.Create(null);
            int[] bodyPart = new int[5]
            {
                head, body1, body2, body3, tail
            };
            curCater.SetBody(bodyPart);
            Caterpillars.Add(curCater);
        }

        /// <summary>
        /// Returns the Body of the first caterpillar whose Center matches, or null when none
        /// matches.
        /// </summary>
        public List<int> GetCaterpillarBody(int centerIdx)
        {
            for (int i = 0; i < Caterpillars.Count; i++)
            {
                if (Caterpillars[i].Center == centerIdx)
                {
                    return Caterpillars[i].Body;
                }
            }
            return null;
        }

        /// <summary>
        /// Removes the first caterpillar whose Center matches. Unlike Destroy, it does not pass
        /// that caterpillar to TG_Caterpillar.Release.
        /// </summary>
        public void RemoveCaterpillar(int centerIdx)
        {
            for (int i = 0; i < Caterpillars.Count; i++)
            {
                if (Caterpillars[i].Center == centerIdx)
                {
                    Caterpillars.Remove(Caterpillars[i]);
                    return;
                }
            }
        }

        /// <summary>
        /// True when the value appears in the body of any caterpillar.
        /// </summary>
        public bool ExistCaterpillarBody(int checkIdex)
        {
            for (int i = 0; i < Caterpillars.Count; i++)
            {
                for (int j = 0; j < Caterpillars[i].Body.Count; j++)
                {
                    if (Caterpillars[i].Body[j] == checkIdex)
                    {
                        return true;
                    }
                }
            }
            return false;
        }



        /// <summary>
        /// Finds the first caterpillar whose body contains partBody, then returns true only if
        /// every cell in that body has an Id3 above 0. The curCater == null test in the outer loop
        /// ends the search once a match is found. partBody must belong to some caterpillar, and
        /// every body value must be a valid index into Blocks.
        /// </summary>
        public bool CaterpillarIsHidden(int partBody)
        {
            TG_Caterpillar curCater = null;
            for (int i = 0; i < Caterpillars.Count && curCater == null; i++)
            {
                for (int j = 0; j < Caterpillars[i].Body.Count; j++)
                {
                    if (Caterpillars[i].Body[j] == partBody)
                    {
                        curCater = Caterpillars[i];
                        break;
                    }
                }
            }
            bool flag = true;
            for (int k = 0; k < curCater.Body.Count; k++)
            {
                if (Blocks[curCater.Body[k]].Id3 <= 0)
                {
                    flag = false;
                    break;
                }
            }
            return flag;
        }

        public bool IsCaterpillarCenter(int centerIdx)
        {
            for (int i = 0; i < Caterpillars.Count; i++)
            {
                if (Caterpillars[i].Center == centerIdx)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Looks up the layer number of layerid, then checks whether any cell holds that id in the
        /// matching Id1 to Id7 slot. With no record, or with a layer outside 1 to 7, the compared
        /// value stays -1, so only a layerid of -1 can match.
        /// </summary>
        public bool IsHadLayerIdInBlocks(int layerid)
        {
            int BlockLayer = 0;
            TG_ElementEntry _entry = TG_Entry.GetEntry(layerid);
            if(_entry != null)
            {
                BlockLayer = _entry.layer;
            }

            foreach (var b in Blocks)
            {
                int id = -1;
                if(BlockLayer == 1)
                {
                    id = b.Id1;
                }
                else if(BlockLayer == 2)
                {
                    id = b.Id2;
                }
                else if(BlockLayer == 3)
                {
                    id = b.Id3;
                }
                else if(BlockLayer == 4)
                {
                    id = b.Id4;
                }
                else if(BlockLayer == 5)
                {
                    id = b.Id5;
                }
                else if(BlockLayer == 6)
                {
                    id = b.Id6;
                }
                else if(BlockLayer == 7)
                {
                    id = b.Id7;
                }
                if (id == layerid)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// True when any drop source lists this id.
        /// </summary>
        public bool IsHadLayerIdInDropBlocks(int layerid)
        {
            foreach (DropBlock drop in DropBlocks)
            {
                foreach (int id in drop.DropIds)
                {
                    if (id == layerid)
                        return true;
                }
            }
            return false;
        }
    }
}
