/*
 * Holds the board rules of a match: which cells can move, fall, take a special piece or a tool,
 * and which swaps are legal. Cell state is spread across parallel per-index lists (Items, Buttons,
 * Clouds, Meshs, Railings, Ices), all read with the same row-major index, so every check looks up
 * the same index in several layers. IsCanExchange briefly swaps two items, tests for chains and
 * always swaps them back. isCanExchangeAll and the AI rely on that, and StartAi turns the AI's
 * chosen pair into a real exchange for the side whose round it is. Scores and prop counts are kept
 * separately for side A and side B, and the current status selects which side a call affects.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;

namespace Core.Objects
{
    public partial class TG_Game
    {
        /// <summary>
        /// Picks a random target for an egg explosion starting at startIndex. The first pass skips
        /// cells whose button carries the given infect value (when infect &gt; 0) and items of the
        /// given colour (when color &gt; 0). It also skips cells already targeted by an egg or a
        /// bird, the start cell itself, and anything that is not a normal item able to join a
        /// special match. If that leaves nothing, a second pass drops the infect and colour
        /// filters. Returns null only when both passes come up empty.
        /// </summary>
        private TG_Item getEggExplodeTarget(int startIndex, int color, int infect)
        {
            List<TG_Item> responseList = new List<TG_Item>();
            foreach (TG_Item item in this.Items)
            {
                TG_Item tGButtonItem = this.Buttons.At(item.GetItemIndex(this.ColNum));
                // The button layer is read at the item's own index, so "infect" here is a property
                // of the cell, not of the item.
                if (infect <= 0 || tGButtonItem.GetInfect() != infect)
                {
                    if (color <= 0 || item.Color != color)
                    {
                        if (!item.GetIsEggTarget())
                        {
                            if (!item.GetIsBirdTarget())
                            {
                                if (item.GetItemIndex(this.ColNum) != startIndex)
                                {
                                    if (item.IsItemNormal())
                                    {
                                        if (item.CheckMatchSpecial())
                                        {
                                            responseList.Add(item);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Fallback pass: same eligibility rules without the infect and colour preferences, so
            // an explosion still finds a target when only same-colour or same-infect pieces
            // remain.
            if (responseList.Count <= 0)
            {
                foreach (TG_Item item in this.Items)
                {
                    if (!item.GetIsEggTarget())
                    {
                        if (!item.GetIsBirdTarget())
                        {
                            if (item.GetItemIndex(this.ColNum) != startIndex)
                            {
                                if (item.IsItemNormal())
                                {
                                    if (item.CheckMatchSpecial())
                                    {
                                        responseList.Add(item);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            if (responseList.Count <= 0)
            {
                return null;
            }
            // The draw goes through GetRandom, so it advances and logs the shared random counter;
            // adding or removing draws shifts every later random result.
            int i=this.GetRandom(0, responseList.Count);
            TG_Item tGItem=responseList[i];
            this.logger.Debug("鸡蛋:{0}爆炸寻找目标：{1}", startIndex, tGItem.GetItemIndex(this.ColNum));
            return tGItem;
        }

        /// <summary>
        /// Searches forward from index for the next cell whose item accepts a mark, wrapping from
        /// the last cell back to 0. With 81 cells and index 80, cell 0 is checked first. The start
        /// cell is checked last, on the final step, and -1 means no cell qualified.
        /// </summary>
        private int getNextNormalItem(int index)
        {
            int totalCount = this.ColNum * this.RowNum;
            int result = index;
            for (int i = 0; i < totalCount; ++i)
            {
                result = (result + 1) % totalCount;
                if (this.Items.At(result).CheckAddMark())
                {
                    return result;
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns the stored SitePos of the item at index, or a default Vec2 when the index is
        /// outside the accepted range.
        /// </summary>
        private Vec2 getSitePosByIndex(int index)
        {
            if (index > 0 && index < this.Items.Count)
            {
                return this.Items.At(index).SitePos;
            }
			Vec2 result=new Vec2();
			return result;

        }

        /// <summary>
        /// Returns the VenonatId of the item at index, or 0 when the index is outside the accepted
        /// range.
        /// </summary>
        private int getVenonatIdByIndex(int index)
        {
            if (index >= 0 && index < this.Items.Count)
            {
                return this.Items.At(index).VenonatId;
            }
            return 0;
        }

        /// <summary>
        /// Row-major index: y * ColNum + x. With ColNum 9, (x 2, y 3) gives 29. No bounds are
        /// checked here; callers must pass positions on the board.
        /// </summary>
        public int GetIndexByPos(Vec2 pos)
        {
            return pos.Y * this.ColNum + pos.X;
        }

        public int GetIndexByPos(int x, int y)
        {
            return y * this.ColNum + x;
        }

        /// <summary>
        /// Reads the infect value from the button layer, returning 0 for a rejected index or a null
        /// button.
        /// </summary>
        public int GetInfectByIndex(int index)
        {
            if (index < 0 || index > this.Buttons.Count)
            {
                return 0;
            }
            TG_Item tGButtonItem = this.Buttons.At(index);
            if (tGButtonItem == null)
            {
                return 0;
            }
            return tGButtonItem.GetInfect();
        }

        /// <summary>
        /// Same lookup as GetInfectByIndex but from a board position; only a negative computed
        /// index is rejected before the lookup.
        /// </summary>
        public int GetInfectByPos(Vec2 pos)
        {
            int index = this.GetIndexByPos(pos);
            if (index < 0)
            {
                return 0;
            }
            TG_Item tGButtonItem = this.Buttons.At(index);
            if (tGButtonItem == null)
            {
                return 0;
            }
            return tGButtonItem.GetInfect();
        }
            
        /// <summary>
        /// Adds the numeric values of both items' effect types; IsBBEffectExchange compares the
        /// same kind of sum against 20.
        /// </summary>
        public int GetEffectValue(TG_Item aItem, TG_Item bItem)
        {
            int value;
            value = (int)aItem.GetEffectType() + (int)bItem.GetEffectType();
            return value;
        }

        /// <summary>
        /// Records into theBlockNum the horizontal (HorOrVel == 1) or vertical mark count of Item
        /// when any of the three matched items shares a BlockId with the item at either swapped
        /// position (changeposA, changeposB). Only runs while the player is acting, so cascades
        /// outside a player's move leave theBlockNum untouched. IsThreeBlock later reads and clears
        /// it.
        /// </summary>
        private void SetBlockNum(TG_Item Item, TG_Item Item2, TG_Item Item3, int HorOrVel)
        {
            if (!this.isPlayerDoing)
            {
                return;
            }

            TG_Item tGItem = this.Items.At(changeposA);
            TG_Item tGItem2 = this.Items.At(changeposB);

            if (Item.BlockId == tGItem.BlockId)
            {
                theBlockNum = HorOrVel == 1 ? Item.GetMarkedHor() : Item.GetMarkedVel();
            }
            else if (Item.BlockId == tGItem2.BlockId)
            {
                theBlockNum = HorOrVel == 1 ? Item.GetMarkedHor() : Item.GetMarkedVel();
            }
            else if (Item2.BlockId == tGItem.BlockId)
            {
                theBlockNum = HorOrVel == 1 ? Item.GetMarkedHor() : Item.GetMarkedVel();
            }
            else if (Item2.BlockId == tGItem2.BlockId)
            {
                theBlockNum = HorOrVel == 1 ? Item.GetMarkedHor() : Item.GetMarkedVel();
            }
            else if (Item3.BlockId == tGItem.BlockId)
            {
                theBlockNum = HorOrVel == 1 ? Item.GetMarkedHor() : Item.GetMarkedVel();
            }
            else if (Item3.BlockId == tGItem2.BlockId)
            {
                theBlockNum = HorOrVel == 1 ? Item.GetMarkedHor() : Item.GetMarkedVel();
            }
        }

        /// <summary>
        /// Generic in-place exchange of two references or values; used to swap the SitePos fields
        /// of two items.
        /// </summary>
        private static void Swap<T>(ref T a, ref T b)
        {
            T tmp = a;
            a = b;
            b = tmp;
        }

        /// <summary>
        /// Swaps two items in the Items list and exchanges their SitePos too, so each item's stored
        /// position keeps matching the slot it now occupies. Calling it twice with the same indices
        /// restores the board, which IsCanExchange relies on. Does nothing if either slot is null.
        /// </summary>
        public void SwapItem(int first, int second)
        {
            TG_Item srcItem = this.Items.At(first);
            TG_Item desItem = this.Items.At(second);
            if (srcItem == null || desItem == null)
            {
                return;
            }
            Swap<Vec2>(ref srcItem.SitePos, ref desItem.SitePos);
            this.Items[first] = desItem;
            this.Items[second] = srcItem;
        }

        /// <summary>
        /// Same two-part swap as SwapItem but on the ice layer.
        /// </summary>
        public void SwapIce(int first, int second)
        {
            TG_Item srcItem = this.Ices.At(first);
            TG_Item desItem = this.Ices.At(second);
            if (srcItem == null || desItem == null)
            {
                return;
            }
            Swap<Vec2>(ref srcItem.SitePos, ref desItem.SitePos);
            this.Ices[first] = desItem;
            this.Ices[second] = srcItem;
        }

        /// <summary>
        /// Single entry point for random numbers in the game logic; every call bumps randomCount
        /// and logs the count with the value, which makes the sequence of draws traceable in the
        /// logs.
        /// </summary>
        public int GetRandom(int min, int max)
        {
            int ret = Random.Rand(min, max);
            this.randomCount++;
            this.logger.Debug("random:{0} :{1}", randomCount, ret);
            return ret;
        }


        /// <summary>
        /// Asks the AI for a move and, if it found one, performs it as an exchange for the player
        /// whose round it is. A -1 in either index means the AI found no move that clears anything;
        /// a warning is logged and false returned. Any status other than GS_ARound is treated as
        /// side B's turn.
        /// </summary>
        public bool StartAi()
        {
            int first = 0;
            int second = 0;
            this.AI.GetAiMoveData(out first, out second);

            this.logger.Debug("Ai :{0} {1}", first, second);
            if (first == -1 || second == -1)
            {
                this.logger.Warn("当前没有可消除块，Ai停止运行。");
                return false;
            }

            long roleId =  (this.m_Status == Msg.GameStatus.GS_ARound ? this.AplayerId : this.BplayerId);
            this.HandleDoExchange(roleId, first, second);
            return true;
        }

        /// <summary>
        /// Like StartAi but also finishes the round right after the exchange, using the current
        /// msgSerial, so a robot player can drive a whole turn in one call.
        /// </summary>
        public bool TestRobotStartAi()
        {
            int first = 0;
            int second = 0;
            this.AI.GetAiMoveData(out first, out second);

            if (first == -1 || second == -1)
            {
                this.logger.Warn("当前没有可消除块，Ai停止运行。");
                return false;
            }

            long roleId =  (this.m_Status == Msg.GameStatus.GS_ARound ? this.AplayerId : this.BplayerId);
            this.HandleDoExchange(roleId, first, second);
            this.OnHandleFinishRound(roleId, this.msgSerial);
            return true;
        }

        /// <summary>
        /// Decides whether a tool may be used. result first holds whether the current side still
        /// has at least one of this tool: free props when isBagProp is false, charged props when
        /// true. Outside an A or B round result stays true. Position rules then follow per tool
        /// type. For PONG, HOR, VER and GOLD, a cell covered by cloud or mesh (CheckHasHighItems)
        /// returns true straight away. Otherwise an empty target, a pea, or (for the line and gold
        /// tools) a nust is refused. A SWAP needs both cells present and movable.
        /// </summary>
        private bool canUseTools(Msg.ToolType type, int aIndex, int bIndex, bool isBagProp)
        {
            bool result = true;
            if (this.m_Status == Msg.GameStatus.GS_ARound)
            {
                result = (!isBagProp ? (CollectionUtil.GetValue<int, int>(this.AFreeProps, (int)type) > 0) : (CollectionUtil.GetValue<int, int>(this.AChargeProps, (int)type) > 0));
            }
            if (this.m_Status == Msg.GameStatus.GS_BRound)
            {
                result = (!isBagProp ? (CollectionUtil.GetValue<int, int>(this.BFreeProps, (int)type) > 0) : (CollectionUtil.GetValue<int, int>(this.BChargeProps, (int)type) > 0));
            }

            // PONG is tested in its own if, so after passing its position checks control still
            // reaches the chain below; that chain does not match PONG and ends at return result.
            if (type == Msg.ToolType.TT_PONG)
            {
                TG_Item aItem = this.Items.At(aIndex);
                if (this.CheckHasHighItems(aIndex))
                {
                    return true;
                }
                if (aItem == null || aItem.IsItemNone() || aItem.IsItemPea())
                {
                    this.logger.Info("此道具无法在当前位置使用");
                    return false;
                }
            }

            if (type == Msg.ToolType.TT_HOR || type == Msg.ToolType.TT_VER || type == Msg.ToolType.TT_GOLD)
            {
                TG_Item aItem = this.Items.At(aIndex);
                if (this.CheckHasHighItems(aIndex))
                {
                    return true;
                }
                if (aItem == null || aItem.IsItemNone() || aItem.IsItemNust() || aItem.IsItemPea())
                {
                    this.logger.Info("此道具无法在当前位置使用");
                    return false;
                }
            }
            else if (type == Msg.ToolType.TT_SWAP)
            {
                TG_Item aItem = this.Items.At(aIndex);
                TG_Item bItem = this.Items.At(bIndex);
                if (aItem == null || bItem == null)
                {
                    return false;
                }
                if (!aItem.CheckCellCouldMove() || !bItem.CheckCellCouldMove())
                {
                    this.logger.Info("此道具无法在当前位置使用");
                    return false;
                }
            }
            return result;
        }


        /// <summary>
        /// Each prop getter returns a new list built from the dictionary's keys, so callers may
        /// change the list without touching the prop counts.
        /// </summary>
        public List<int> GetFreePropsAIDs()
        {
            var propIds = new List<int>(this.AFreeProps.Keys);
            return propIds;
        }

        public List<int> GetFreePropsBIDs()
        {
            var propIds = new List<int>(this.BFreeProps.Keys);
            return propIds;
        }

        /// <summary>
        /// Count of a free prop for side A, 0 when the id is not present; the other count getters
        /// follow the same pattern.
        /// </summary>
        public int GetAFreePropsNum(int id)
        {
            if (AFreeProps.ContainsKey(id))
            {
                return CollectionUtil.GetValue<int, int>(AFreeProps, id);
            }
            return 0;
        }

        public int GetBFreePropsNum(int id)
        {
            if (BFreeProps.ContainsKey(id))
            {
                return CollectionUtil.GetValue<int, int>(BFreeProps, id);
            }
            return 0;
        }

        public List<int> GetChargePropsAIDs()
        {
            var propIds = new List<int>(this.AChargeProps.Keys);
            return propIds;
        }

        public List<int> GetChargePropsBIDs()
        {
            var propIds = new List<int>(this.BChargeProps.Keys);
            return propIds;
        }

        public int GetAChargePropsNum(int id)
        {
            if (AChargeProps.ContainsKey(id))
            {
                return CollectionUtil.GetValue<int, int>(AChargeProps, id);
            }
            return 0;
        }

        public int GetBChargePropsNum(int id)
        {
            if (BChargeProps.ContainsKey(id))
            {
                return CollectionUtil.GetValue<int, int>(BChargeProps, id);
            }
            return 0;
        }

        /// <summary>
        /// Lists the prop ids configured for the stage.
        /// </summary>
        public List<int> GetStagePropsIDs()
        {
            var propIds = new List<int>(this.StageDate.Items.Keys);
            return propIds;
        }

        /// <summary>
        /// How many more times the prop can be bought; 0 when the id has no entry.
        /// </summary>
        public int GetPropBuyableTimes(int propID)
        {
            int _buyablePropsNum = 0;
            if (this.buyablePropsNum.ContainsKey(propID))
            {
                _buyablePropsNum = this.buyablePropsNum[propID];
            }
            return _buyablePropsNum;
        }

        /// <summary>
        /// Side A's share of the combined AChuanran and BChuanran counts, from 0 to 1. With A 3 and
        /// B 1 the result is 0.75. If both are 0 the float division gives NaN instead of throwing.
        /// </summary>
        public float GetAChuanranProgress()
        {
            var _percent = (float)AChuanran / (float)(AChuanran + BChuanran);
            return _percent;
        }

        public bool IsARound()
        {
            if (this.m_Status == Msg.GameStatus.GS_ARound)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Read-once check: returns true when theBlockNum is 3 and resets it to 0, so a second call
        /// without a new SetBlockNum returns false.
        /// </summary>
        private bool IsThreeBlock()
        {
            bool result = false;
            if (theBlockNum == 3)
            {
                result = true;
                theBlockNum = 0;
            }
            return result;
        }


        /// <summary>
        /// Adds score to the side whose round it is, with a combo bonus of score / 10 per combo
        /// step, capped at 10 steps. Example: score 30, combo 3 gives 30 + 3 * 3 = 39; with combo
        /// 15 the cap gives 30 + 3 * 10 = 60. Integer division drops units: score 25, combo 3 gives
        /// 25 + 2 * 3 = 31. On the client the handle is told to refresh the score display.
        /// </summary>
        public void AddScore(int score, int index)
        {
            int pow = Math.Min(10, combo);
            int tmpScore = score + (score / 10 * pow);
            if (this.m_Status == Msg.GameStatus.GS_ARound)
            {
                this.AScore += tmpScore;
            }
            if (this.m_Status == Msg.GameStatus.GS_BRound)
            {
                this.BScore += tmpScore;
            }
            if (this.IsClient)
            {
                this.handle.OnUpdataScore(this);
            }
        }


        /// <summary>
        /// Debug dump of the board, one log line per loop row, printing the last digit of each
        /// BlockId so every cell takes one character.
        /// </summary>
        public void PrintBlockId()
        {
            StringBuilder printstr = new StringBuilder();
            for (int i = 0; i < ColNum; ++i)
            {
                printstr.Remove(0, printstr.Length);
                for (int j = 0; j < RowNum; ++j)
                {
                    TG_Item item = Items.At(i * ColNum + j);
                    printstr.Append(",");
                    printstr.Append(item.BlockId % 10);
                }
                logger.Debug(printstr.ToString());
            }
            logger.Debug("-------------round{0}", round);
        }

        /// <summary>
        /// Debug dump of each cell's horizontal and vertical mark counts as "hor.vel".
        /// </summary>
        public void PrintMarked()
        {
            StringBuilder printstr = new StringBuilder();

            for (int i = 0; i < ColNum; ++i)
            {
                printstr.Remove(0, printstr.Length);
                for (int j = 0; j < RowNum; ++j)
                {
                    TG_Item item = Items.At(i * ColNum + j);
                    printstr.Append(",");
                    printstr.Append(item.MarkedHor);
                    printstr.Append(".");
                    printstr.Append(item.MarkedVel);
                }
                logger.Debug(printstr.ToString());
            }
            logger.Debug("-------------round{0}", round);
        }

        public Msg.GameStatus GetGameStatus()
        {
            return this.m_Status;
        }

        /// <summary>
        /// True when the item's BlockId is among the task targets or any roll target of the given
        /// side (isA true for A, false for B).
        /// </summary>
        public bool IsTarget(TG_Item item, bool isA)
        {
            if (isA)
            {
                if (ATaskTargets.Any(target => target.Target == item.BlockId)) return true;
                return ARollTargets.SelectMany(rollTarget => rollTarget.Targets).Any(target => target.Target == item.BlockId);
            }
            if (BTaskTargets.Any(target => target.Target == item.BlockId)) return true;
            return BRollTargets.SelectMany(rollTarget => rollTarget.Targets).Any(target => target.Target == item.BlockId);
        }

        /// <summary>
        /// An item can be marked for clearing only once, only inside the board (0 to MaxIndex
        /// inclusive), only without a venonat on it, and only if no cloud covers its cell.
        /// </summary>
        public bool CheckAddMark(TG_Item item)
        {
            if (item.MarkedAlready)
            {
                return false;
            }

            int index = item.GetItemIndex(this.ColNum);
            if (index < 0 || index > this.MaxIndex)
            {
                return false;
            }

            if (item.ExistVenonat())
            {
                return false;
            }
            TG_Item cloud = this.Clouds.At(index);
            if (cloud.IsItemCloud())
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Like CheckAddMark, but also requires a normal or effect item and does not look at
        /// venonats.
        /// </summary>
        public bool CheckIsBlackTarget(TG_Item item)
        {
            int index = item.GetItemIndex(this.ColNum);
            if (index < 0 || index > this.MaxIndex)
            {
                return false;
            }
            if (item.MarkedAlready)
            {
                return false;
            }
            if (!item.IsItemNormal() && !item.IsItemEffect())
            {
                return false;
            }
            TG_Item cloud = this.Clouds.At(index);
            if (cloud.IsItemCloud())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// An item can fall straight down if its cell has a button, no mesh holds it, its own
        /// railing does not block direction 2, and the cell below has no railing blocking direction
        /// 1. These codes match getDirection between a cell and its bottom and top neighbours, so
        /// each check covers one side of the shared edge.
        /// </summary>
        public bool CheckCellVerticalFallDown(TG_Item item)
        {
            int index = item.GetItemIndex(this.ColNum);
            if (index < 0 || index > this.MaxIndex)
            {
                return false;
            }
            TG_Item tGItem = this.Buttons.At(index);
            if (tGItem.IsItemNull())
            {
                return false;
            }
            TG_Item tGItem2 = this.Meshs.At(index);
            if (tGItem2.IsItemMesh())
            {
                return false;
            }
            TG_Item tGItem3 = this.Railings.At(index);
            if (tGItem3.IsItemRailing() && tGItem3.CheckStopMove(2))
            {
                return false;
            }
            int bottomItem = this.GetBottomItem(index);
            // A bottom index of 0 or less skips the lower railing check.
            if (bottomItem > 0)
            {
                tGItem3 = this.Railings.At(bottomItem);
                if (tGItem3.IsItemRailing() && tGItem3.CheckStopMove(1))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A looser form of the fall check: only the button and mesh layers matter, railings are
        /// ignored.
        /// </summary>
        public bool CheckCellFallDown(TG_Item item)
        {
            int index = item.GetItemIndex(this.ColNum);
            if (index < 0 || index > this.MaxIndex)
            {
                return false;
            }
            TG_Item tGItem = this.Buttons.At(index);
            if (tGItem.IsItemNull())
            {
                return false;
            }
            TG_Item tGItem2 = this.Meshs.At(index);
            return !tGItem2.IsItemMesh();
        }

        /// <summary>
        /// Base movability rule used by every swap check: no mesh, no cloud, and no venonat on the
        /// item.
        /// </summary>
        public bool CheckCellCouldMove(TG_Item item)
        {
            int index = item.GetItemIndex(this.ColNum);
            if (index < 0 || index > this.MaxIndex)
            {
                return false;
            }
            TG_Item tgItem = this.Meshs.At(index);
            if (tgItem.IsItemMesh())
            {
                return false;
            }
            TG_Item tGItem2 = this.Clouds.At(index);
            if (tGItem2.IsItemCloud())
            {
                return false;
            }
            if (item.ExistVenonat())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Whether an empty cell can receive a falling item. A cell whose button is a cross is
        /// passed over: the answer comes from the cell below, checked recursively until a non-cross
        /// cell or the bottom edge. For other cells, railings on the shared edge with the cell
        /// above must not block the fall, on either side.
        /// </summary>
        public bool CheckCanDropIn(TG_Item item)
        {
            if (!item.IsItemNone())
            {
                return false;
            }
            int index = item.GetItemIndex(this.ColNum);
            if (index < 0 || index > this.MaxIndex)
            {
                return false;
            }
            TG_Item tGItem = this.Buttons.At(index);
            if (tGItem.IsItemNull())
            {
                return false;
            }
            if (tGItem.IsItemCross())
            {
                int bottomItem = this.GetBottomItem(item.Index);
                if (bottomItem > 0)
                {
                    // Uses the Items indexer here, unlike the At lookups used elsewhere.
                    TG_Item item2 = this.Items[bottomItem];
                    return this.CheckCanDropIn(item2);
                }
                return false;
            }
            else
            {
                TG_Item tGItem2 = this.Railings.At(index);
                if (tGItem2.IsItemRailing() && tGItem2.CheckStopMove(1))
                {
                    return false;
                }
                int topItem = this.GetTopItem(index);
                if (topItem >= 0)
                {
                    tGItem2 = this.Railings.At(topItem);
                    if (tGItem2.IsItemRailing() && tGItem2.CheckStopMove(2))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Whether the item can slide diagonally into the empty cell to its bottom right. The
        /// target must exist, be empty, and have a button that is not null, cross or pea pit. Then
        /// either path must be open: across to the right neighbour and down, or down to the bottom
        /// neighbour and across. Each path checks both sides of every edge it crosses. Direction 4
        /// is the edge toward index + 1 and 3 toward index - 1, as getDirection assigns them.
        /// </summary>
        public bool CheckCanSildeRigh(TG_Item item)
        {
            int bottemRightItem = this.GetBottemRightItem(item.Index);
            if (bottemRightItem < 0 || bottemRightItem > this.MaxIndex)
            {
                return false;
            }
            TG_Item tGItem = this.Items.At(bottemRightItem);
            if (tGItem == null)
            {
                return false;
            }
            if (!tGItem.IsItemNone())
            {
                return false;
            }
            TG_Item tGItem2 = this.Buttons.At(bottemRightItem);
            if (tGItem2.IsItemNull() || tGItem2.IsItemCross() || tGItem2.IsItemPeaPit())
            {
                return false;
            }
            TG_Item tGItem3 = this.Railings.At(item.Index);
            int rightItem = this.GetRightItem(item.Index);
            TG_Item tGItem4 = this.Railings.At(rightItem);
            TG_Item tGItem5 = this.Railings.At(bottemRightItem);
            int bottomItem = this.GetBottomItem(item.Index);
            TG_Item tGItem6 = this.Railings.At(bottomItem);
            return (!tGItem3.CheckStopMove(4) && !tGItem4.CheckStopMove(3) && !tGItem4.CheckStopMove(2) && !tGItem5.CheckStopMove(1)) || (!tGItem3.CheckStopMove(2) && !tGItem6.CheckStopMove(1) && !tGItem6.CheckStopMove(4) && !tGItem5.CheckStopMove(3));
        }

        /// <summary>
        /// Mirror of CheckCanSildeRigh for the bottom-left cell, with directions 3 and 4 exchanged.
        /// </summary>
        public bool CheckCanSildeLeft(TG_Item item)
        {
            int bottomLeftItem = this.GetBottomLeftItem(item.Index);
            if (bottomLeftItem < 0 || bottomLeftItem > this.MaxIndex)
            {
                return false;
            }
            TG_Item tGItem = this.Items.At(bottomLeftItem);
            if (tGItem == null)
            {
                return false;
            }
            if (!tGItem.IsItemNone())
            {
                return false;
            }
            TG_Item tGItem2 = this.Buttons.At(bottomLeftItem);
            if (tGItem2.IsItemNull() || tGItem2.IsItemCross() || tGItem2.IsItemPeaPit())
            {
                return false;
            }
            TG_Item tGItem3 = this.Railings.At(item.Index);
            int leftItem = this.GetLeftItem(item.Index);
            TG_Item tGItem4 = this.Railings.At(leftItem);
            TG_Item tGItem5 = this.Railings.At(bottomLeftItem);
            int bottomItem = this.GetBottomItem(item.Index);
            TG_Item tGItem6 = this.Railings.At(bottomItem);
            return (!tGItem3.CheckStopMove(3) && !tGItem4.CheckStopMove(4) && !tGItem4.CheckStopMove(2) && !tGItem5.CheckStopMove(1)) || (!tGItem3.CheckStopMove(2) && !tGItem6.CheckStopMove(1) && !tGItem6.CheckStopMove(3) && !tGItem5.CheckStopMove(4));
        }

        /// <summary>
        /// Whether an item may fall through this empty cell without stopping: the button must allow
        /// fall-through, and neither side of the edge with the cell above may have a railing
        /// blocking the fall.
        /// </summary>
        public bool CheckCellThrough(TG_Item item)
        {
            if (!item.IsItemNone())
            {
                return false;
            }
            int index = item.GetItemIndex(this.ColNum);
            if (index < 0 || index > this.MaxIndex)
            {
                return false;
            }
            TG_Item tGItem = this.Buttons.At(index);
            if (!tGItem.CanFallThrough)
            {
                return false;
            }
            TG_Item tGItem2 = this.Railings.At(index);
            if (tGItem2.IsItemRailing() && tGItem2.CheckStopMove(1))
            {
                return false;
            }
            int topItem = this.GetTopItem(index);
            if (topItem >= 0)
            {
                tGItem2 = this.Railings.At(topItem);
                if (tGItem2.IsItemRailing() && tGItem2.CheckStopMove(2))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Ice can spread into a cell that has no ice yet and whose button can be entered. Uses
        /// item.Index instead of computing the index from ColNum.
        /// </summary>
        public bool CheckFlowIce(TG_Item item)
        {
            int index = item.Index;
            if (index < 0 || index > this.MaxIndex)
            {
                return false;
            }
            TG_Item ice = this.Ices.At(index);
            if (!ice.IsItemNone())
            {
                return false;
            }
            TG_Item buttonItem = this.Buttons.At(index);
            if (!buttonItem.IsCanEnterButton())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// A venom can go on a cell that has neither mesh nor cloud and holds a normal or effect
        /// item. The item is read again from Items at the computed index.
        /// </summary>
        public bool CheckVenom(TG_Item item)
        {
            int index = item.GetItemIndex(this.ColNum);
            if (index < 0 || index > this.MaxIndex)
            {
                return false;
            }
            TG_Item mesh = this.Meshs.At(index);
            if (!mesh.IsItemNone())
            {
                return false;
            }
            TG_Item cloud = this.Clouds.At(index);
            if (!cloud.IsItemNone())
            {
                return false;
            }
            TG_Item tGItem = this.Items.At(index);
            return tGItem.IsItemNormal() || tGItem.IsItemEffect();
        }

        /// <summary>
        /// A venonat can move onto the item when it exists, is inside the board, carries no
        /// venonat, and has no mesh or cloud over it. The item must also be normal or an effect.
        /// </summary>
        private bool CheckVenonatCoulMove(TG_Item item)
        {
            if (item == null)
            {
                return false;
            }
            int index = item.GetItemIndex(this.ColNum);
            if (index < 0 || index > this.MaxIndex)
            {
                return false;
            }
            if (item.ExistVenonat())
            {
                return false;
            }
            TG_Item mesh = this.Meshs.At(index);
            if (!mesh.IsItemNone())
            {
                return false;
            }
            TG_Item tGItem = this.Clouds.At(index);
            if (tGItem.IsItemCloud())
            {
                return false;
            }
            return item.IsItemNormal() || item.IsItemEffect();
        }

        /// <summary>
        /// An empty cell counts as reachable from a birth position when every cell above it, walked
        /// up one by one until GetTopItem returns a negative index, lets items fall straight down
        /// or pass through. One blocking cell anywhere in the column makes it false.
        /// </summary>
        public bool CheckExistBirthPos(TG_Item item)
        {
            if (!item.IsItemNone())
            {
                return false;
            }
            int topItem;
            for (topItem = this.GetTopItem(item.GetItemIndex(this.ColNum)); topItem >= 0; topItem = this.GetTopItem(topItem))
            {
                TG_Item tGItem = this.Items.At(topItem);
                if (!tGItem.CheckCellVerticalFallDown() && !tGItem.CheckCellThrough())
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks the railing on both sides of the edge between two neighbouring cells: des's
        /// railing in the direction of target, then target's railing in the opposite direction.
        /// getDirection returns 0 for non-neighbours, which is then passed to CheckStopMove as is.
        /// </summary>
        private bool CheckRailingCouldMove(TG_Item des, TG_Item target)
        {
            TG_Item tGItem = this.Railings.At(des.Index);
            int direction = this.getDirection(des.Index, target.Index);
            if (tGItem.CheckStopMove(direction))
            {
                return false;
            }
            direction = this.getDirection(target.Index, des.Index);
            tGItem = this.Railings.At(target.Index);
            if (tGItem.CheckStopMove(direction))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// True when the cell is covered by a cloud or a mesh; out-of-range indices give false.
        /// </summary>
        public bool CheckHasHighItems(int index)
        {
            if (index < 0 || index > this.MaxIndex)
            {
                return false;
            }
            TG_Item cloudItem = this.Clouds.At(index);
            if (!cloudItem.IsItemNone())
            {
                return true;
            }

            TG_Item meshItem = this.Meshs.At(index);
            if (!meshItem.IsItemNone())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True only for a nust item that has no cloud on its cell.
        /// </summary>
        public bool CheckNustIsInvalid(int index)
        {
            if (index < 0 || index > this.MaxIndex)
            {
                return false;
            }
            TG_Item tGItem = this.Items.At(index);
            if (!tGItem.IsItemNust())
            {
                return false;
            }
            TG_Item tGItem2 = this.Clouds.At(index);
            return tGItem2.IsItemNone();
        }

        /// <summary>
        /// True when the stage has a link count configured (LinkNum above -1) and m_PkLink is at
        /// most 1.
        /// </summary>
        private bool checkPkLink()
        {
            return StageDate.LinkNum > -1 && m_PkLink <= 1;
        }

        /// <summary>
        /// Any cell with a non-null button qualifies.
        /// </summary>
        public bool CheckIsBirthPos(int index)
        {
            if (index < 0 || index > this.MaxIndex)
            {
                return false;
            }
            TG_Item tGItem = this.Buttons.At(index);
            return !tGItem.IsItemNull();
        }

        /// <summary>
        /// True only when both items are effect items and their effect type values add up to 20.
        /// </summary>
        private bool IsBBEffectExchange(TG_Item aItem, TG_Item bItem)
        {
            if (!(aItem is TG_ItemEffect) || !(bItem is TG_ItemEffect))
            {
                return false;
            }
            TG_ItemEffect src = aItem as TG_ItemEffect;
            TG_ItemEffect des = bItem as TG_ItemEffect;
            int value = (int)src.GetEffectType() + (int)des.GetEffectType();
            return value == 20;
        }

        /// <summary>
        /// Scans the board for at least one legal exchange. Only the right and bottom neighbour of
        /// each markable cell are tried, since every adjacent pair is then seen once from its left
        /// or upper member. Each IsCanExchange call swaps and restores the pair, so the board is
        /// unchanged afterwards.
        /// </summary>
        private bool isCanExchangeAll()
        {
            for (int i = 0; i < this.ColNum * this.RowNum; i++)
            {
                TG_Item tGItem = this.Items.At(i);
                if (tGItem != null && tGItem.CheckAddMark())
                {
                    int itemIndex = tGItem.GetItemIndex(this.ColNum);
                    int rightItem = this.GetRightItem(itemIndex);
                    if (rightItem >= 0 && this.IsCanExchange(itemIndex, rightItem, true))
                    {
                        return true;
                    }
                    int bottomItem = this.GetBottomItem(itemIndex);
                    if (bottomItem >= 0 && this.IsCanExchange(itemIndex, bottomItem, true))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Structural swap check with no match test: both cells exist, are orthogonal neighbours
        /// (when needNeighbor), are movable, and no railing blocks the shared edge. Passing
        /// needNeighbor false skips both neighbour and railing checks, for tools that swap distant
        /// cells.
        /// </summary>
        public bool IsCanSwap(int first, int second, bool needNeighbor = true)
        {
            TG_Item srcItem = this.Items.At(first);
            TG_Item desItem = this.Items.At(second);
            if (srcItem == null || desItem == null)
            {
                return false;
            }
            if (needNeighbor && !this.checkIsNeighbor(srcItem.SitePos, desItem.SitePos))
            {
                return false;
            }
            if (!srcItem.CheckCellCouldMove() || !desItem.CheckCellCouldMove())
            {
                return false;
            }
            if (needNeighbor && !this.CheckRailingCouldMove(srcItem, desItem))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// A cell can join a random exchange only if it holds a normal item.
        /// </summary>
        public bool IsCanRandomExchange(int index)
        {
            if (index < 0 || index > this.Items.Count)
            {
                return false;
            }
            TG_Item srcItem = this.Items.At(index);
            if (!srcItem.IsItemNormal())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Like IsCanSwap, but also refuses effect items and requires both cells to hold normal
        /// items.
        /// </summary>
        public bool IsCanRandomExchange(int first, int second, bool needNeighbor = true)
        {
            TG_Item srcItem = this.Items.At(first);
            TG_Item desItem = this.Items.At(second);
            if (srcItem == null || desItem == null)
            {
                return false;
            }
            if (needNeighbor && !this.checkIsNeighbor(srcItem.SitePos, desItem.SitePos))
            {
                return false;
            }
            if (!srcItem.CheckCellCouldMove() || !desItem.CheckCellCouldMove())
            {
                return false;
            }
            if (srcItem.IsItemEffect() || desItem.IsItemEffect())
            {
                return false;
            }
            if (needNeighbor && !this.CheckRailingCouldMove(srcItem, desItem))
            {
                return false;
            }
            if (!this.IsCanRandomExchange(first) || !this.IsCanRandomExchange(second))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// A cell can be randomly transformed when it holds an item that is free to move.
        /// </summary>
        public bool IsCanRandomTransform(int index)
        {
            TG_Item srcItem = this.Items.At(index);

            if (srcItem == null)
            {
                return false;
            }
            if (!srcItem.CheckCellCouldMove())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Full legality test for a player swap. After the structural checks the special rules
        /// apply. Two nusts can't be swapped. A black effect can't swap with a block. Two effects,
        /// or a black effect with anything else, are always allowed. Otherwise the pair is swapped
        /// for real and four chains are measured: column and row through each moved item. A chain
        /// of 3 or more makes the swap legal. As a last resort the bird check decides.
        /// </summary>
        public bool IsCanExchange(int first, int second, bool needNeighbor = true)
        {
            TG_Item srcItem = this.Items.At(first);
            TG_Item desItem = this.Items.At(second);
            if (srcItem == null || desItem == null)
            {
                return false;
            }
            if (needNeighbor && !this.checkIsNeighbor(srcItem.SitePos, desItem.SitePos))
            {
                return false;
            }
            if (needNeighbor && !this.CheckRailingCouldMove(srcItem, desItem))
            {
                return false;
            }
            if (!srcItem.CheckCellCouldMove() || !desItem.CheckCellCouldMove())
            {
                return false;
            }
            if (srcItem.IsItemNust() && desItem.IsItemNust())
            {
                return false;
            }
            if (srcItem.IsEffectBlack() && desItem.IsItemBlock())
            {
                return false;
            }
            if (srcItem.IsItemBlock() && desItem.IsEffectBlack())
            {
                return false;
            }
            if (srcItem.IsItemEffect() && desItem.IsItemEffect())
            {
                return true;
            }
            if (srcItem.IsEffectBlack() || desItem.IsEffectBlack())
            {
                return true;
            }

            // Trial swap. Every return below first swaps back with the same call, so the board and
            // SitePos values are left as they were; a new early return must keep that restore.
            this.SwapItem(second, first);
            // tempList is a shared scratch list, cleared before each chain query so counts do not
            // add up across queries.
            this.tempList.Clear();
            this.getColChain(srcItem, this.tempList);
            if (this.tempList.Count >= 3)
            {
                this.SwapItem(second, first);
                return true;
            }
            this.tempList.Clear();
            this.getColChain(desItem, this.tempList);
            if (this.tempList.Count >= 3)
            {
                this.SwapItem(second, first);
                return true;
            }
            this.tempList.Clear();
            this.getRowChain(srcItem, this.tempList);
            if (this.tempList.Count >= 3)
            {
                this.SwapItem(second, first);
                return true;
            }
            this.tempList.Clear();
            this.getRowChain(desItem, this.tempList);
            if (this.tempList.Count >= 3)
            {
                this.SwapItem(second, first);
                return true;
            }
            // After the trial swap desItem sits at first and srcItem at second, so each slot is
            // checked with the colour of the item that moved into it. The result is kept so the
            // restore swap can run before returning.
            bool enableExchange = this.checkBird(first, desItem.GetColorType()) || this.checkBird(second, srcItem.GetColorType());
            this.SwapItem(second, first);
            return enableExchange;
        }

        /// <summary>
        /// Neighbours differ by exactly one step in one axis. Diagonal cells and the same cell give
        /// false.
        /// </summary>
        private bool checkIsNeighbor(Vec2 aPos, Vec2 bPos)
        {
            if (aPos.X == bPos.X && Math.Abs(aPos.Y - bPos.Y) == 1)
            {
                return true;
            }
            if (aPos.Y == bPos.Y && Math.Abs(aPos.X - bPos.X) == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Maps an index difference to a railing direction code: 9 gives 1, -9 gives 2, 1 gives 3,
        /// -1 gives 4, anything else 0. CheckRailingCouldMove feeds these codes to the railing
        /// layer's CheckStopMove.
        /// </summary>
        private int getDirection(int first, int second)
        {
            if (first - second == 9)
            {
                return 1;
            }
            if (first - second == -9)
            {
                return 2;
            }
            if (first - second == 1)
            {
                return 3;
            }
            if (first - second == -1)
            {
                return 4;
            }
            return 0;
        }
    }
}
