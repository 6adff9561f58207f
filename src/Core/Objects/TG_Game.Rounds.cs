/*
 * Runs the turn flow of a two-side (A/B) match: tool use and prop counts, swap setup and the
 * explosion that follows, the game-start sequence, caterpillar fleeing, the end of a round, and
 * the win check. m_Status says whose round it is and is read by almost every method; the swap
 * helpers store _explosiveType, _aItem and _bItem for OnExchangeFinish to read after the swap. On
 * the client, steps are chained through handle.OnAddTimer delays so animations can play; otherwise
 * the next step is called directly. Start runs doBeginGame, doBeginGame_Roll, doBeginGame_Drop,
 * doBeginGame_RandomExchange; each round ends in DoFinishRound, which asks DoCheckGameStatus
 * whether the game is over.
 */
using Core;
using Core.Objects;
using Msg;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Core.Objects
{
    public partial class TG_Game
    {
        public void DoUseTools()
        {
            // The tool type doubles as an index into the side's prop counts, which never drop
            // below zero.
            Msg.ToolType type = useToolInfo.Type;

            if (m_Status == Msg.GameStatus.GS_ARound)
            {
                // Bag props come from the charged (bought) counts, the others from the free
                // counts.
                if (this.useToolInfo.IsBagProps)
                {
                    this.AChargeProps[(int)type] = Math.Max(0, this.AChargeProps[(int)type] - 1);
                } else
                {
                    this.AFreeProps[(int)type] = Math.Max(0, this.AFreeProps[(int)type] - 1);
                }
            }

            if (m_Status == Msg.GameStatus.GS_BRound)
            {
                if (this.useToolInfo.IsBagProps)
                {
                    this.BChargeProps[(int)type] = Math.Max(0, this.BChargeProps[(int)type] - 1);
                } else
                {
                    this.BFreeProps[(int)type] = Math.Max(0, this.BFreeProps[(int)type] - 1);
                }
            }

            // 火箭炸弹 魔力指挥棒 小炸弹
            if ((int)type >= 2 && (int)type <= 5)
            {
                // 使用道具
                this.doUsingTools(type, this.useToolInfo.AIndex);
            } else if (type == Msg.ToolType.TT_REFRESH)
            {
                // 道具 -刷新
                this.doRandomExchangeAllItemByTools();
            } else if (type == Msg.ToolType.TT_SWAP)
            {
                // 道具 - 交换
                DoExchange(this.useToolInfo.AIndex, this.useToolInfo.BIndex);
                // Only the client needs to animate the swap; the model change is already done by
                // DoExchange.
                if (this.IsClient)
                {
                    this.handle.OnUseToolSwapItem(this.useToolInfo.AIndex, this.useToolInfo.BIndex);
                }
            } else if (type == Msg.ToolType.TT_ADDSTEP3)
            {
                this.doAddStepNumWithTools(3);
            } else if (type == Msg.ToolType.TT_ADDSTEP5)
            {
                this.doAddStepNumWithTools(5);
            }
            // Refreshes prop counts on screen and stops any running move hint after every tool
            // use.
            if (this.IsClient)
            {
                this.handle.OnUpdateProps(this);
                this.handle.OnStopEliminateReminder();
            }
        }

        private void InitPropBuyableNum()
        {
            // Buyable counts exist only for stages that allow bag props.
            if (!this.StageDate.IsUsePropInBag)
            {
                return;
            }
            List<int> list = new List<int>(this.AChargeProps.Keys);
            for (int i = 0; i < list.Count; i++)
            {
                int num = list[i];
                int value = this.StageDate.Items[num];
                // Seeds each buyable count with the stage's cap for that prop; Dictionary.Add
                // throws on an existing key, so this must run only once per game.
                this.buyablePropsNum.Add(num, value);
            }
        }

        /// <summary>
        /// Buying affects only side A's charged props.
        /// </summary>
        public void BuyChargeProp(int propId, int propCount)
        {
            if (this.AChargeProps.ContainsKey(propId))
            {
                int num = this.StageDate.Items[propId];
                int num2 = this.AChargeProps[propId];
                num2 += propCount;
                // Caps owned props at the stage limit and floors the buyable count at zero.
                // Example: cap 5, own 3, buy 4 gives 5 owned; buyable 4 drops to 0.
                this.AChargeProps[propId] = Math.Min(num, num2);
            }
            if (this.buyablePropsNum.ContainsKey(propId))
            {
                int num3 = this.buyablePropsNum[propId];
                num3 -= propCount;
                this.buyablePropsNum[propId] = Math.Max(0, num3);
            }
        }

        public void DoRetireRace(long playerId)
        {
            // The player who retires loses, so the other side wins.
            this.m_Status = ((playerId == this.AplayerId) ? Msg.GameStatus.GS_BVictory : Msg.GameStatus.GS_AVictory);
            //战役 退出游戏 当前步数全部消耗
            if (StageDate.StoryType == 1)
            {
                // In story type 1, all remaining steps of both sides are counted as used.
                this.AUsedStepNum += this.AStepNum;
                this.BUsedStepNum += this.BStepNum;
                this.AStepNum = 0;
                this.BStepNum = 0;
            }
            this.doFinishGame();
        }

        public void DoForceWin(long playerId)
        {
            // Unlike DoRetireRace, the named player is the winner.
            this.m_Status = ((playerId == this.AplayerId) ? Msg.GameStatus.GS_AVictory : Msg.GameStatus.GS_BVictory);
            this.doFinishGame();
        }

        private void OnExchangeFinish()
        {
            // Type 1 is a black effect swapped with a normal item, type 2 two specials, type 3 the
            // effect-value cases chosen in doSwapSpecialNeighbor; anything else is a plain swap.
            if (this._explosiveType == 1)
            {
                int num = -1;
                this.m_FisrtMarkRemove = false;
                Vec2 sitPos;
                // The colour comes from the non-black item and the explosion sits at the black
                // one's seat; when _aItem is not black, _bItem is taken as the black item.
                if (this._aItem.IsEffectBlack())
                {
                    num = this._bItem.GetColorType();
                    sitPos = this._aItem.GetSitPos();
                } else
                {
                    num = this._aItem.GetColorType();
                    sitPos = this._bItem.GetSitPos();
                }
                this.SpecialExplodeBlack(sitPos, num);

                if (this.IsClient)
                {
                    // On the client the move check waits for the black-bomb animation.
                    this.handle.OnAddTimer(this, TG_TimeDefine.BlackBomoDelay, new Action(this.doCheckMoved));
                } else
                {
                    this.doCheckMoved();
                }
            } else if (this._explosiveType == 2)
            {
                this.m_FisrtMarkRemove = false;
                bool isBBEffect = this.IsBBEffectExchange(this._aItem, this._bItem);
                this.doSuperEffectExplode(this._aItem, this._bItem);
                if (this.IsClient)
                {
                    this.handle.OnAddTimer(this, this.MaxdropDelay, new Action(this.doCheckMoved));
                } else
                {
                    this.doCheckMoved();
                }
            } else if (this._explosiveType == 3)
            {
                this.m_FisrtMarkRemove = false;
                // Only the client is told about the black-hole exchange, before the explosion
                // runs.
                if (this.IsClient)
                {
                    int fromIndex = this._aItem.GetItemIndex(this.ColNum);
                    int toIndex = this._bItem.GetItemIndex(this.ColNum);
                    this.handle.OnBlackHoleExchangeOtherEffect(fromIndex, toIndex);
                }
                this.doSuperEffectExplode(this._aItem, this._bItem);
            } else
            {
                //交换动画播放完成后检测可移动性
                if (this.IsClient)
                {
                    // After a plain swap the move check waits for the swap animation on the
                    // client.
                    this.handle.OnAddTimer(this, this.MaxdropDelay, new Action(this.doCheckMoved));
                } else
                {
                    this.doCheckMoved();
                }
            }

        }

        private void doAiExchange()
        {
            int fromIndex;
            int toIndex;
            this.AI.GetAiMoveData(out fromIndex, out toIndex);
            // When the AI has no move the board is reshuffled and the AI asked once more before
            // the move is sent.
            if (fromIndex == -1 || toIndex == -1)
            {
                this.doRandomExchangeAllItem();
                this.AI.GetAiMoveData(out fromIndex, out toIndex);
            }
            this.logger.Debug("交换位置 : " + fromIndex + "," + toIndex, new object[0]);
            this.handle.OnSendDoExchangeMess(fromIndex, toIndex);
        }

        public void GetAiMoveIndex()
        {
            int num;
            int num2;
            this.AI.GetAiMoveData(out num, out num2);
            // Shows a move hint; with no move available the board is reshuffled instead.
            if (num != -1 && num2 != -1)
            {
                TG_Item tg_Item = CollectionUtil.At<TG_Item>(this.Items, num);
                TG_Item tg_Item2 = CollectionUtil.At<TG_Item>(this.Items, num2);
                //单目标
                if (tg_Item2.MarkedCache.Count > 0)
                {
                    // If the destination cell already holds a marked chain, the two ends are
                    // swapped so num is the cell whose MarkedCache lists the match.
                    int num3 = num;
                    num = num2;
                    num2 = num3;
                }
                if (this.IsClient)
                {
                    this.handle.OnMoveReminder(num, num2);
                }
                List<int> markedCache = CollectionUtil.At<TG_Item>(this.Items, num).MarkedCache;
                for (int i = 0; i < markedCache.Count; i++)
                {
                    // Hints every cell of the match other than the two swapped cells.
                    if (markedCache[i] != num && markedCache[i] != num2)
                    {
                        if (this.IsClient)
                        {
                            this.handle.OnEliminateReminder(markedCache[i]);
                        }
                    }
                }
            } else
            {
                this.doRandomExchangeAllItem();
            }
        }

        public int CheckPositionItemIsNone(int index)
        {
            // flag, flag2, flag3 and flag4 stand for left, right, top and bottom; a side counts
            // when its neighbour is null or a non-empty item with BlockId 1.
            bool flag = false;
            bool flag2 = false;
            bool flag3 = false;
            bool flag4 = false;
            // Left and right also test the row edge with a fixed width of 9, while top and bottom
            // step by ColNum; a null neighbour counts without the edge test.
            if (index - 1 >= 0 && (this.Items[index - 1] == null || (index - 1 >= 0 && index % 9 != 0 && !this.Items[index - 1].IsItemNull() && this.Items[index - 1].BlockId == 1)))
            {
                flag = true;
            }
            if (index + 1 < this.Items.Count && (this.Items[index + 1] == null || (index + 1 < this.Items.Count && (index + 1) % 9 != 0 && !this.Items[index + 1].IsItemNull() && this.Items[index + 1].BlockId == 1)))
            {
                flag2 = true;
            }
            if (index - this.ColNum >= 0 && (this.Items[index - this.ColNum] == null || (index - this.ColNum >= 0 && !this.Items[index - this.ColNum].IsItemNull() && this.Items[index - this.ColNum].BlockId == 1)))
            {
                flag3 = true;
            }
            if (index + this.ColNum < this.Items.Count && (this.Items[index + this.ColNum] == null || (index + this.ColNum < this.Items.Count && !this.Items[index + this.ColNum].IsItemNull() && this.Items[index + this.ColNum].BlockId == 1)))
            {
                flag4 = true;
            }
            // Each of the 16 left/right/top/bottom combinations maps to its own code: all four
            // gives 0, none gives 13, only right gives 14, only left gives 15.
            if (flag && flag2 && flag3 && flag4)
            {
                return 0;
            }
            if (!flag && flag2 && flag3 && flag4)
            {
                return 1;
            }
            if (flag && !flag2 && flag3 && flag4)
            {
                return 2;
            }
            if (flag && flag2 && !flag3 && flag4)
            {
                return 3;
            }
            if (flag && flag2 && flag3 && !flag4)
            {
                return 4;
            }
            if (!flag && flag2 && !flag3 && flag4)
            {
                return 5;
            }
            if (!flag && flag2 && flag3 && !flag4)
            {
                return 6;
            }
            if (!flag && !flag2 && flag3 && !flag4)
            {
                return 7;
            }
            if (!flag && !flag2 && !flag3 && flag4)
            {
                return 8;
            }
            if (flag && !flag2 && !flag3 && flag4)
            {
                return 9;
            }
            if (flag && !flag2 && flag3 && !flag4)
            {
                return 10;
            }
            if (!flag && !flag2 && flag3 && flag4)
            {
                return 11;
            }
            if (flag && flag2 && !flag3 && !flag4)
            {
                return 12;
            }
            if (!flag && !flag2 && !flag3 && !flag4)
            {
                return 13;
            }
            if (!flag && flag2 && !flag3 && !flag4)
            {
                return 14;
            }
            if (flag && !flag2 && !flag3 && !flag4)
            {
                return 15;
            }
            return 0;
        }

        private void doUsingTools(Msg.ToolType type, int itemIndex)
        {
            TG_Item tg_Item = CollectionUtil.At<TG_Item>(this.Items, itemIndex);
            // With no item at the index nothing explodes and no drop is scheduled.
            if (tg_Item != null)
            {
                if (type == Msg.ToolType.TT_HOR)
                {
                    this.SpecialExplodeHorizonal(tg_Item.GetSitPos(), tg_Item.GetColorType(), -1);
                }
                if (type == Msg.ToolType.TT_VER)
                {
                    this.SpecialExplodeVertical(tg_Item.GetSitPos(), tg_Item.GetColorType(), -1);
                }
                if (type == Msg.ToolType.TT_GOLD)
                {
                    this.SpecialExplodeCross(tg_Item.GetSitPos(), -1, false, false);
                }
                // This tool explodes just the one item, using the infection at its seat.
                if (type == Msg.ToolType.TT_PONG)
                {
                    int infectByPos = this.GetInfectByPos(tg_Item.GetSitPos());
                    this.doItemExplode(tg_Item.GetSitPos(), tg_Item.GetColorType(), infectByPos, 0f);
                }
                // The drop follows the explosion, after MaxdropDelay on the client.
                if (this.IsClient)
                {
                    this.handle.OnAddTimer(this, this.MaxdropDelay, new Action(this.doDrop));
                } else
                {
                    this.doDrop();
                }
            }
        }

        public bool IsCanUseTools(int aIndex, int bIndex)
        {
            // The swap tool needs two neighbouring cells that IsCanSwap allows.
            if (this.checkIsNeighbor(this.Items[aIndex].SitePos, this.Items[bIndex].SitePos) && this.IsCanSwap(aIndex, bIndex, true))
            {
                return true;
            }
            return false;
        }

        public void AddPropA(int propId, int propNum)
        {
            if (StageDate.Items.ContainsKey(propId))
            {
                // Props the stage does not offer are ignored; Dictionary.Add throws if the same
                // prop is chosen twice before OnChooseFinish clears the list.
                this.AChoosePropTemp.Add(propId, propNum);
            }
        }

        public void AddPropB(int propId, int propNum)
        {
            if (StageDate.Items.ContainsKey(propId))
            {
                this.BChoosePropTemp.Add(propId, propNum);
            }
        }

        public void OnChooseFinish(bool isA)
        {
            if (isA)
            {
                // Keys and Values of one unchanged Dictionary enumerate in matching order, so id
                // and count lists line up.
                this.HandleChooseProp(isA, this.AChoosePropTemp.Keys.ToList<int>(), this.AChoosePropTemp.Values.ToList<int>());
                this.AChoosePropTemp.Clear();
            } else
            {
                this.HandleChooseProp(isA, this.BChoosePropTemp.Keys.ToList<int>(), this.BChoosePropTemp.Values.ToList<int>());
                this.BChoosePropTemp.Clear();
            }
        }

        private void doSwapNeighbor(TG_Item aItem, TG_Item bItem)
        {
            // Type 0 routes OnExchangeFinish to the plain move check.
            this._explosiveType = 0;
            int itemIndex = aItem.GetItemIndex(this.ColNum);
            int itemIndex2 = bItem.GetItemIndex(this.ColNum);
            // Both items are flagged as moved before their slots are swapped.
            aItem.SetMoveItem(true);
            bItem.SetMoveItem(true);
            this.SwapItem(itemIndex, itemIndex2);
            this.OnItemExchange(itemIndex, itemIndex2);
        }

        private void doSwapSpecialNeighbor(TG_Item aItem, TG_Item bItem)
        {
            this._explosiveType = 2;
            int effectValue = this.GetEffectValue(aItem, bItem);
            // Effect values 11, 12, 15 and 30 take the type 3 path in OnExchangeFinish.
            if (effectValue == 11 || effectValue == 12 || effectValue == 15 || effectValue == 30)
            {
                this._explosiveType = 3;
            }
            int itemIndex = aItem.GetItemIndex(this.ColNum);
            int itemIndex2 = bItem.GetItemIndex(this.ColNum);
            List<TG_Item> list = new List<TG_Item>
            {
                aItem,
                bItem
            };
            // Infection spreads from the pair before the swap, so it uses their colours at their
            // old seats.
            this.doChuanRanLogic(list);
            list.Clear();
            this.SwapItem(itemIndex, itemIndex2);
            // Stored for OnExchangeFinish, which reads them after the swap animation.
            this._aItem = aItem;
            this._bItem = bItem;
            this.OnItemExchange(itemIndex, itemIndex2);
        }

        private void doSwapBlackAndNormal(TG_Item aItem, TG_Item bItem)
        {
            // Type 1 makes OnExchangeFinish run the black-effect explosion.
            this._explosiveType = 1;
            int itemIndex = aItem.GetItemIndex(this.ColNum);
            int itemIndex2 = bItem.GetItemIndex(this.ColNum);
            List<TG_Item> list = new List<TG_Item>
            {
                aItem,
                bItem
            };
            this.doChuanRanLogic(list);
            list.Clear();
            this.SwapItem(itemIndex, itemIndex2);
            this._aItem = aItem;
            this._bItem = bItem;
            this.OnItemExchange(itemIndex, itemIndex2);
        }

        public void doBeginGame()
        {
            if (this.StageDate.SingelModel)
            {
                this.m_Status = Msg.GameStatus.GS_ARound;
            } else
            {
                // In PK mode the first side is picked at random; single mode always starts with A.
                this.m_Status = ((this.GetRandom(0, 2) == 0) ? Msg.GameStatus.GS_ARound : Msg.GameStatus.GS_BRound);
            }
            // isAFirst decides ties in DoCheckGameStatus, where the side that moved second wins.
            this.isAFirst = (this.m_Status == Msg.GameStatus.GS_ARound);
            this.logger.Debug("游戏开始， 当前为 ：{0} 的回合", new object[]
            {
                this.m_Status
            });
            this.ChangeRoundTick = DateTime.Now.Ticks;
            this.doBeginGame_Roll();
        }

        private void doBeginGame_Roll()
        {
            // num is the stage's total row count; rows beyond RowNum are browsed before play.
            int num = this.StageDate.Blocks.Count / this.ColNum;
            bool flag = num > this.RowNum;
            int i = num - this.RowNum;
            // Browse time is one roll delay per extra row plus 0.6 s; 12 rows on a 9-row board
            // give 3 * SingleRowRollDelay + 0.6.
            float num2 = (float)i * TG_TimeDefine.SingleRowRollDelay + 0.6f;
            if (this.IsClient)
            {
                this.handle.OnClosePropSelect();
                if (flag)
                {
                    this.handle.OnBrowseStart();
                    this.handle.OnAddTimer(this, num2, new Action(this.doBeginGame_Drop));
                } else
                {
                    this.doBeginGame_Drop();
                }
            } else
            {
                this.doBeginGame_Drop();
            }

        }

        private void doBeginGame_Drop()
        {
            //消除掉自动出现的可消除项 然后开始掉落
            this.doDropImpl();
            // Without a client or a drop delay the next start step runs at once.
            if (!this.IsClient || MaxdropDelay <= 0)
            {
                this.doBeginGame_RandomExchange();
                return;
            }
            float delay = MaxdropDelay;
            this.handle.OnAddTimer(this, delay, new Action(this.doBeginGame_RandomExchange));
        }

        private void doBeginGame_RandomExchange()
        {
            float delay = 0f;
            // If no exchange is possible the board is reshuffled and the game start waits
            // RefreshStage; otherwise it starts with no delay.
            if (!isCanExchangeAll())
            {
                delay = TG_TimeDefine.RefreshStage;
                this.doRandomExchangeAllItem();
            }
            this.handle.OnAddTimer(this, delay, new Action(handle.OnGameStart));
        }
        /// <summary>
        /// 只更新local
        /// </summary>
        private void UpdateItemsRoundState()
        {
            foreach (TG_Item item in this.Items)
            {
                // Per-round flags are cleared and every tool box switches its prop.
                if (item.IsVenonatMoved)
                {
                    item.IsVenonatMoved = false;
                }
                if (item.IsItemToolBox())
                {
                    ((TG_ItemToolBox)item).SwitchProp();
                }
            }
        }
        #region 幼虫
        public void DoCaterpillarBeCatched(TG_Caterpillar caterpillar)
        {
            if (caterpillar == null)
            {
                return;
            }
            // Catching only notifies the client at the caterpillar's centre.
            int center = caterpillar.Center;
            if (this.IsClient)
            {
                this.handle.OnCatchCaterpillar(center);
            }
        }

        public void DoCaterpillarFlee(TG_Caterpillar caterpillar)
        {
            //随机移动格数
            int center = caterpillar.Center;
            // Step count is random; the path may end sooner when no free ice cell is adjacent.
            int stepCount = this.GetRandom(1, 10);
            List<int> list = this.CalculateCaterpillarFleePath(caterpillar, stepCount);
            // The stop search may shorten list by removing tried end points, so the client
            // animates only the path actually taken.
            List<int> list2 = this.CalculateCaterpillarStopPos(ref list, caterpillar);
            //长度不一致时， 表示没有空地可让
            if (list2.Count == caterpillar.Body.Count)
            {
                // The old centre is passed to the client, read before SetBody replaces the body.
                caterpillar.SetBody(list2.ToArray());
                string text = "新的身体： ";
                for (int i = 0; i < list2.Count; i++)
                {
                    text = text + list2[i] + "-->";
                }
                this.logger.Debug(text, new object[0]);
                if (this.IsClient)
                {
                    this.handle.OnCaterpillarFlee(center, list, caterpillar);
                }
            }
        }

        private List<int> CalculateCaterpillarFleePath(TG_Caterpillar caterpillar, int stepCount)
        {
            int num = stepCount;
            List<int> list = new List<int>();
            int index = caterpillar.Body.IndexOf(caterpillar.Center);
            // The path starts at the first body cell whose ice BlockId is positive; with no such
            // cell list stays empty and reading its last entry throws.
            for (int i = 0; i < caterpillar.Body.Count; i++)
            {
                if (this.Ices[caterpillar.Body[i]].BlockId > 0)
                {
                    list.Add(caterpillar.Body[i]);
                    break;
                }
            }
            int num2 = list[list.Count - 1];
            List<int> list2 = new List<int>();
            // Each step collects the up, left, right and down neighbours that have ice and are not
            // yet on the path; left and right must stay in the same row, down is bounded by 80.
            for (int j = 0; j < num; j++)
            {
                list2.Clear();
                int num3 = num2 - this.ColNum;
                if (num3 >= 0 && this.Ices[num3].BlockId > 0 && !list.Contains(num3))
                {
                    list2.Add(num3);
                }
                int num4 = num2 - 1;
                int num5 = num2 / this.ColNum * this.ColNum;
                if (num4 >= num5 && this.Ices[num4].BlockId > 0 && !list.Contains(num4))
                {
                    list2.Add(num4);
                }
                int num6 = num2 + 1;
                int num7 = num2 / this.ColNum * this.ColNum + (this.ColNum - 1);
                if (num6 <= num7 && this.Ices[num6].BlockId > 0 && !list.Contains(num6))
                {
                    list2.Add(num6);
                }
                int num8 = num2 + this.ColNum;
                if (num8 <= 80 && this.Ices[num8].BlockId > 0 && !list.Contains(num8))
                {
                    list2.Add(num8);
                }
                if (list2.Count > 0)
                {
                    // With several candidates one is chosen at random; with none the path stops.
                    int index2 = (list2.Count == 1) ? 0 : this.GetRandom(0, list2.Count);
                    list.Add(list2[index2]);
                    num2 = list[list.Count - 1];
                } else
                {
                    break;
                }
            }
            return list;
        }

        private List<int> CalculateCaterpillarStopPos(ref List<int> fleePath, TG_Caterpillar caterpillar)
        {
            List<int> result = new List<int>();
            // Only bodies of 3 or 5 cells are handled; any other length returns an empty list,
            // which DoCaterpillarFlee rejects.
            if (caterpillar.Body.Count == 3)
            {
                result = this.Calculate3CaterpillarStopPos(ref fleePath, caterpillar.Center);
            } else if (caterpillar.Body.Count == 5)
            {
                result = this.Calculate5CaterpillarStopPos(ref fleePath, caterpillar.Center);
            }
            return result;
        }

        private List<int> Calculate3CaterpillarStopPos(ref List<int> fleePath, int centerBody)
        {
            List<int> list = new List<int>();
            List<int> list2 = new List<int>();
            int num = 0;
            List<int> list3 = new List<int>();
            List<int> list4 = new List<int>();
            // Tries path points from the end backwards, stopping at the first with two free
            // neighbours and no other caterpillar on it.
            for (int i = fleePath.Count - 1; i >= 0; i--)
            {
                num = fleePath[i];
                list = this.CaterpillarValidAroundBody(num, centerBody, list4);
                int count = list.Count;
                if (count >= 2 && !this.ExistOtherCaterpillar(num, centerBody))
                {
                    // The body becomes [neighbour, point, other neighbour], with both neighbours
                    // drawn at random and kept distinct by removing the first.
                    int num2 = list[this.GetRandom(0, count)];
                    list2.Clear();
                    list2.Add(num2);
                    list2.Add(num);
                    list.Remove(num2);
                    count = list.Count;
                    num2 = list[this.GetRandom(0, count)];
                    list2.Add(num2);
                    break;
                }
                // Rejected end points are removed from the path afterwards, so the path ends where
                // the caterpillar stops.
                list3.Add(num);
            }
            for (int j = 0; j < list3.Count; j++)
            {
                fleePath.Remove(list3[j]);
            }
            return list2;
        }

        private List<int> Calculate5CaterpillarStopPos(ref List<int> fleePath, int centerBody)
        {
            List<int> list = new List<int>();
            List<int> list2 = new List<int>();
            List<int> list3 = new List<int>();
            List<int> list4 = new List<int>();
            List<List<int>> list5 = new List<List<int>>();
            List<int> list6 = new List<int>();
            int num = 0;
            // For each path point from the end, builds every two-cell arm [second cell, first
            // neighbour] leading out of that point.
            for (int i = fleePath.Count - 1; i >= 0; i--)
            {
                num = fleePath[i];
                list4.Clear();
                list5.Clear();
                list2 = this.CaterpillarValidAroundBody(num, centerBody, list4);
                // The point itself is excluded from second cells, so no arm returns to the centre.
                list4.Add(num);
                for (int j = 0; j < list2.Count; j++)
                {
                    num = list2[j];
                    list = this.CaterpillarValidAroundBody(num, centerBody, list4);
                    for (int k = 0; k < list.Count; k++)
                    {
                        List<int> item = new List<int>
                        {
                            list[k],
                            num
                        };
                        list5.Add(item);
                    }
                }
                int count = list5.Count;
                if (count >= 2 && !this.ExistOtherCaterpillar(fleePath[i], centerBody))
                {
                    // Picks one arm at random, then draws others until one shares no cell with it;
                    // success gives [s1, n1, point, n2, s2].
                    List<int> list7 = list5[this.GetRandom(0, count)];
                    list3.Clear();
                    list3.Add(list7[0]);
                    list3.Add(list7[1]);
                    list3.Add(fleePath[i]);
                    list5.Remove(list7);
                    count = list5.Count;
                    list7 = list5[this.GetRandom(0, count)];
                    while (list7 != null && (list3.Contains(list7[0]) || list3.Contains(list7[1])) && count > 0)
                    {
                        list5.Remove(list7);
                        count = list5.Count;
                        list7 = ((count <= 0) ? null : list5[this.GetRandom(0, count)]);
                    }
                    // Without a disjoint second arm the search moves on; any result returned
                    // without the break has fewer than five entries and the flee is dropped.
                    if (list7 != null && !list3.Contains(list7[0]) && !list3.Contains(list7[1]))
                    {
                        list3.Add(list7[1]);
                        list3.Add(list7[0]);
                        break;
                    }
                }
                list6.Add(fleePath[i]);
            }
            for (int l = 0; l < list6.Count; l++)
            {
                fleePath.Remove(list6[l]);
            }
            return list3;
        }

        public List<int> CaterpillarValidAroundBody(int curPoint, int centerBody, List<int> unselectable)
        {
            List<int> list = new List<int>();
            // Checks up, down (bounded by 80), left and right within the row; a cell is valid when
            // it has ice, is not in another caterpillar's body and is not in unselectable.
            int num = curPoint - this.ColNum;
            if (num >= 0 && this.Ices[num].BlockId > 0 && !this.ExistOtherCaterpillar(num, centerBody) && !unselectable.Contains(num))
            {
                list.Add(num);
            }
            int num2 = curPoint + this.ColNum;
            if (num2 <= 80 && this.Ices[num2].BlockId > 0 && !this.ExistOtherCaterpillar(num2, centerBody) && !unselectable.Contains(num2))
            {
                list.Add(num2);
            }
            int num3 = curPoint - 1;
            int num4 = curPoint / this.ColNum * this.ColNum;
            if (num3 >= num4 && this.Ices[num3].BlockId > 0 && !this.ExistOtherCaterpillar(num3, centerBody) && !unselectable.Contains(num3))
            {
                list.Add(num3);
            }
            int num5 = curPoint + 1;
            int num6 = curPoint / this.ColNum * this.ColNum + (this.ColNum - 1);
            if (num5 <= num6 && this.Ices[num5].BlockId > 0 && !this.ExistOtherCaterpillar(num5, centerBody) && !unselectable.Contains(num5))
            {
                list.Add(num5);
            }
            return list;
        }

        private bool ExistOtherCaterpillar(int index, int curCaterpillarCenter)
        {
            bool flag = false;
            // Caterpillars are told apart by their centre; the one with curCaterpillarCenter is
            // ignored.
            for (int i = 0; i < this.Caterpillars.Count; i++)
            {
                if (curCaterpillarCenter != this.Caterpillars[i].Center)
                {
                    for (int j = 0; j < this.Caterpillars[i].Body.Count; j++)
                    {
                        if (this.Caterpillars[i].Body[j] == index)
                        {
                            flag = true;
                            break;
                        }
                    }
                    if (flag)
                    {
                        return true;
                    }
                }
            }
            return flag;
        }
        #endregion

        public void DoFinishRound()
        {
            this.isChange = false;
            this.isCombo = false;
            // Only PK rounds that cost a step can chain: checkPkLink or a round without a first
            // link switches sides, otherwise the move counts as a combo.
            if (!this.StageDate.SingelModel && this.isReduceStep)
            {
                if (this.checkPkLink() || !this.m_FirstLink)
                {
                    this.isChange = true;
                } else
                {
                    this.isCombo = true;
                }
            }
            //无combo时
            if (this.isReduceStep && !this.isCombo)
            {
                //扣一个步数
                this.ReduceStep();
                //使用道具置0
                this.usedToolTimes = 0;
                //轮回回合计时起点
                this.ChangeRoundTick = DateTime.Now.Ticks;
                // Spending a step resets the tool count, restarts the round timer and advances the
                // round; a combo skips all of this, so the same side moves again for free.
                this.m_FirstLink = false;
                this.round++;
            }
            //游戏结束
            if (this.doCheckGameFinish())
            {
                this.doFinishGame();
            } else
            {
                // Per-round counters and every magic stone's explode count are reset before the
                // next move.
                this.doCheckMovedNum = 0;
                this.isDetonatedVemon = false;
                foreach (TG_Item tg_Item in this.Items)
                {
                    if (tg_Item.IsItemMagicStone())
                    {
                        ((TG_ItemMagicStone)tg_Item).ExplodeCount = 0;
                    }
                }
                if (this.StageDate.SingelModel)
                {
                    // Single mode never changes sides.
                    this.OnDropEnd(false, true);
                    this.doRandomExchangeAllItem();
                } else
                {
                    //换边 详细到帧操作
                    if (this.isChange)
                    {
                        // doChangePlayer runs before OnDropEnd, so the drop-end handling sees the
                        // new side.
                        this.doChangePlayer();
                    }
                    //combo 详细到帧操作
                    if (this.isCombo)
                    {
                        this.doPlayerCombo();
                    }
                    this.OnDropEnd(this.isCombo, this.isChange);
                    this.doRandomExchangeAllItem();
                    // On playback the next recorded frame is read once the round has switched.
                    if (this.IsPlayBack)
                    {
                        this.logger.Debug("[转换回合]读帧:", new object[0]);
                        this.handle.OnReadReconnectGameFrame();
                    }
                }
            }
        }

        private void ReduceStep()
        {
            // Only the side in play spends a step.
            if (this.m_Status == Msg.GameStatus.GS_ARound)
            {
                this.AStepNum--;
                this.AUsedStepNum++;
            }
            if (this.m_Status == Msg.GameStatus.GS_BRound)
            {
                this.BStepNum--;
                this.BUsedStepNum++;
            }
        }

        private void doChangePlayer()
        {
            // A new side starts with the stage link allowance and a link count of 1.
            this.m_PkLink = this.StageDate.LinkNum;
            this.m_Link = 1;
            this.logger.Debug("转换回合", new object[0]);
            if (this.m_Status == Msg.GameStatus.GS_ARound)
            {
                this.m_Status = Msg.GameStatus.GS_BRound;
                // A side with no steps left is skipped and the turn goes straight back to the
                // previous side.
                if (this.BStepNum == 0)
                {
                    this.handle.OnPlayerHaveNoStepTips(this.BplayerId);
                    this.m_Status = Msg.GameStatus.GS_ARound;
                }
            } else if (this.m_Status == Msg.GameStatus.GS_BRound)
            {
                this.m_Status = Msg.GameStatus.GS_ARound;
                if (this.AStepNum == 0)
                {
                    this.handle.OnPlayerHaveNoStepTips(this.AplayerId);
                    this.m_Status = Msg.GameStatus.GS_BRound;
                }
            }
        }

        private void doPlayerCombo()
        {
            this.m_PkLink--;
            this.m_Link++;
            // The tip shows combos so far: the first combo raises m_Link from 1 to 2 and shows 1.
            this.handle.OnComboTips(this.m_Link - 1);
            this.logger.Debug("玩家连击", new object[0]);
        }

        public bool doCheckGameFinish()
        {
            // Any status ordered at or after GS_AVictory counts as finished.
            return this.DoCheckGameStatus() >= Msg.GameStatus.GS_AVictory;
        }

        public Msg.GameStatus DoCheckGameStatus()
        {
            // A decided game keeps its result; the checks below may also zero step counts as a
            // side effect.
            if (this.m_Status == Msg.GameStatus.GS_AVictory || this.m_Status == Msg.GameStatus.GS_BVictory)
            {
                return this.m_Status;
            }
            //无法移动
            if (cantRandomAllItem)
            {
                // With no reshuffle possible, or a combo of 99 or more, both sides lose their
                // steps so the game ends by the step rules below.
                this.AStepNum = 0;
                this.BStepNum = 0;
            }
            //爆表后无法移动
            if (combo >= 99)
            {
                AStepNum = 0;
                BStepNum = 0;
            }
            if (this.StageDate.SingelModel)
            {//单人模式
                // An empty target list counts as finished, since All returns true for an empty
                // sequence.
                if (ATaskTargets.All((TG_TaskTarget target) => target.CheckFinish()))
                {
                    return GameStatus.GS_AVictory;
                }
                if (!this.StageDate.IsTimeLimit && this.AStepNum == 0)
                {
                    // Running out of steps under the score rule ends single mode with GS_BVictory;
                    // any other rule gives GS_AVictory.
                    if (StageDate.RuleType == Msg.StageRuleType.SRT_SCORE)
                    {
                        return Msg.GameStatus.GS_BVictory;
                    }
                    return Msg.GameStatus.GS_AVictory;
                }
            } else
            {//PK模式
                if (this.IsInfectMode() && this.StageDate.IsAddInfectJudge)
                {
                    // flag is true when some button has infect 3 and flag2 when some has infect 4;
                    // if neither exists, all steps are removed, and if only one exists its side
                    // wins (3 for A, 4 for B).
                    bool flag = this.Buttons.Any((TG_Item button) => button.Infect == 3);
                    bool flag2 = this.Buttons.Any((TG_Item button) => button.Infect == 4);
                    if (!flag && !flag2)
                    {
                        this.AStepNum = 0;
                        this.BStepNum = 0;
                    }
                    if (!flag && flag2)
                    {
                        return Msg.GameStatus.GS_BVictory;
                    }
                    if (!flag2 && flag)
                    {
                        return Msg.GameStatus.GS_AVictory;
                    }
                }
                //任务完成检测是否有任何一个得分最高为赢 且是后手
                if (this.ATaskTargets.All((TG_TaskTarget target) => target.CheckFinish()))
                {
                    if (this.BTaskTargets.All((TG_TaskTarget target) => target.CheckFinish()))
                    {
                        // When both sides finished all targets the higher score wins; a tie goes
                        // to the side that moved second.
                        if (isAFirst)
                        {
                            return (this.AScore <= this.BScore) ? GameStatus.GS_BVictory : GameStatus.GS_AVictory;
                        }
                        return (this.BScore <= this.AScore) ? GameStatus.GS_AVictory : GameStatus.GS_BVictory;
                    }
                }
                // Otherwise the first side to finish all its targets wins, with A checked first.
                if (this.ATaskTargets.All((TG_TaskTarget target) => target.CheckFinish()))
                {
                    return Msg.GameStatus.GS_AVictory;
                }
                if (this.BTaskTargets.All((TG_TaskTarget target) => target.CheckFinish()))
                {
                    return Msg.GameStatus.GS_BVictory;
                }
                // Both sides out of steps decides by task count or by score, each tie going to the
                // side that moved second.
                if (this.AStepNum == 0 && this.BStepNum == 0)
                {
                    if (StageDate.StageVictoryType == 1)
                    {
                        //根据任务完成数量判定 最终输赢
                        int finishedNumA = APlayerCompleteTaskNum();
                        int finishedNumB = BPlayerCompleteTaskNum();
                        if (finishedNumA > finishedNumB)
                        {
                            return GameStatus.GS_AVictory;
                        }
                        else if (finishedNumA < finishedNumB)
                        {
                            return GameStatus.GS_BVictory;
                        }
                        //先手输了
                        return isAFirst ? GameStatus.GS_BVictory : GameStatus.GS_AVictory;
                    }
                    if (this.AScore > this.BScore)
                    {
                        return Msg.GameStatus.GS_AVictory;
                    }
                    if (this.AScore < this.BScore)
                    {
                        return Msg.GameStatus.GS_BVictory;
                    }
                    // Example: 5000 to 5000 with A moving first makes B the winner.
                    return isAFirst ? Msg.GameStatus.GS_BVictory : Msg.GameStatus.GS_AVictory;
                }
            }
            // No end condition met, so the current round status is returned unchanged.
            return this.m_Status;
        }

        #region 限时单人模式
        /// <summary>
        /// 限时单人模式 时间到提前结束
        /// </summary>
        public void FinishTimeLimitGame()
        {
            // Under the eliminate rule running out of time is a win for A; otherwise A wins only
            // with every target finished.
            if (this.StageDate.RuleType == Msg.StageRuleType.SRT_ELEMINATE)
            {
                m_Status = Msg.GameStatus.GS_AVictory;
            } else
            {
                //目标都完成为胜利
                if (this.ATaskTargets.All((TG_TaskTarget target) => target.CheckFinish()))
                {
                    m_Status = Msg.GameStatus.GS_AVictory;
                } else
                {
                    m_Status = Msg.GameStatus.GS_BVictory;
                }
            }
            doFinishGame();
        }
        #endregion
    }
}
