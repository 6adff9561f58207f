/*
 * Takes player commands for a two-sided, turn-based board game (rounds belong to side A or side B)
 * and checks each one against the game status and whose round it is. An accepted command is stored
 * as a numbered PbGameLogic record and then carried out; a rejected one gets null back. The other
 * methods pick board colors, work out drop and animation times, read each side's targets and task
 * progress, and rebuild block ids when lines are rolled back. Visual callbacks reach the handle
 * only when IsClient is true, so playback runs the same logic without animations. Shared state
 * includes m_Status, msgSerial, GameLogics, usedToolTimes and useToolInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Core.Objects
{
    public partial class TG_Game
    {
        /// <summary>
        /// 判断是否是瘟疫模式
        /// </summary>
        /// <returns></returns>
        private bool IsInfectMode()
        {
            // True only when each side has exactly one task target and both targets use one of the
            // two ids checked below; any other target count on either side gives false.
            if (ATaskTargets.Count == 1)
            {
                if (ATaskTargets[0].Target == 1003 || ATaskTargets[0].Target == 1004)
                {
                    if (BTaskTargets.Count == 1)
                    {
                        if (BTaskTargets[0].Target == 1003 || BTaskTargets[0].Target == 1004)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        private bool IsHasItem(Msg.TG_Item_Type itemType)
        {
            // Compares the stored integer ItemType with the enum's numeric value; the result is
            // true as soon as any board item matches.
            return Items.Any(item => item.ItemType == (int)itemType);
        }


        public int GetRandomBaseColor()
        {
            // Picks a random entry of SetColorNumElement. Only the last decimal digit is kept as
            // the color, so an entry of 35 gives color 5.
            int index = GetRandom(0, StageDate.SetColorNumElement.Count);
            int strColorNum = StageDate.SetColorNumElement[index];
            int res = strColorNum % 10;
            logger.Debug("随机颜色：{0}", res);
            return res;
        }

        private int GetNextBaseColor(int color)
        {
            // Finds the first entry whose last digit equals the given color and returns the last
            // digit of the entry after it, wrapping to the start. With entries [12, 23, 31], color
            // 1 matches index 2, wraps to index 0 and returns 2.
            for (int i = 0; i < StageDate.SetColorNumElement.Count; i++)
            {
                if (StageDate.SetColorNumElement[i] % 10 == color)
                {
                    var offsetIdx = (i + 1) < StageDate.SetColorNumElement.Count ? i + 1 : 0;
                    return StageDate.SetColorNumElement[offsetIdx] % 10;
                }
            }
            // No entry has this color, so 0 is returned after logging.
            logger.Debug("初始棋盘色块，颜色错误。");
            return 0;
        }



        /// <summary>
        /// 交换色块
        /// </summary>
        public Msg.PbGameLogic HandleDoExchange(long playerId, int aIndex, int bIndex)
        {
            try
            {

                // The checks run in this order: game started, the caller owns the current round,
                // then the swap is legal. Any failure returns null and no record is added.
                if (m_Status == Msg.GameStatus.GS_PARPER)
                {
                    logger.Warn("游戏没有开始");
                    return null;
                }

                if (m_Status == Msg.GameStatus.GS_ARound && playerId != AplayerId)
                {
                    logger.Warn("当前为A回合， playerid ：{0} is not  Aplayer", playerId);
                    return null;
                }

                if (m_Status == Msg.GameStatus.GS_BRound && playerId != BplayerId)
                {
                    logger.Warn("当前为B回合， playerid ：{0} is not  Bplayer", playerId);
                    return null;
                }
                if (!IsCanExchange(aIndex, bIndex, true))
                {
                    logger.Warn("{0} -> {1} 是不可以交换的", aIndex, bIndex);
                    return null;
                }
                // A normal swap always uses up a step. Tool use sets this flag from its caller
                // instead.
                isReduceStep = true;
                // The record is added before DoExchange runs, so its serial matches the order in
                // which commands were accepted, even if the exchange itself throws.
                var record = addGameLogic(playerId, Msg.LogicType.LT_DoExchange, aIndex, bIndex,Msg.ToolType.TT_SWAP);

                logger.Debug("第{0}帧： player:{1} 交换色块:{2} -> {3}", record.Serial, playerId, aIndex, bIndex);
                DoExchange(aIndex, bIndex);
                return record;
            }
            catch (Exception e)
            {
                logger.Error("HandleDoExchange error. :{0}", e);
                // The exception is logged and rethrown, so callers still see the failure.
                throw;
            }
        }


        public Msg.PbGameLogic HandleUseTools(long playerId, Msg.ToolType type, int aIndex, int bIndex, bool reduceStep, bool isBagProps)
        {
            try
            {

                if (m_Status == Msg.GameStatus.GS_PARPER)
                {
                    logger.Warn("游戏没有开始");
                    return null;
                }

                // The one-tool-per-round limit is checked before the player-ownership checks, so a
                // second use this round is refused whoever sends it.
                if (usedToolTimes >= 1)
                {
                    logger.Warn("一回合只可以使用一次道具");
                    return null;
                }

                if (m_Status == Msg.GameStatus.GS_ARound && playerId != AplayerId)
                {
                    logger.Warn("当前为A回合， playerid ：{0} is not  Aplayer", playerId);
                    return null;
                }

                if (m_Status == Msg.GameStatus.GS_BRound && playerId != BplayerId)
                {
                    logger.Warn("当前为B回合， playerid ：{0} is not  Bplayer", playerId);
                    return null;
                }


                if (!canUseTools(type, aIndex, bIndex, isBagProps))
                {
                    logger.Warn("{0} 的回合， 不可以使用此：{1}道具", m_Status, type);
                    return null;
                }

                // Tools from the bag and normal props are recorded under different logic types, so
                // replaying GameLogics can tell them apart.
                var logicType = isBagProps ? Msg.LogicType.LT_UseBagProps : Msg.LogicType.LT_UseProps;
                var record = addGameLogic(playerId, logicType, aIndex, bIndex, type);

                logger.Debug("第{0}帧：player:{1} 使用道具 {2} :{3} -> {4}", record.Serial, playerId, type, aIndex, bIndex);

                // The caller decides whether this tool use costs a step.
                isReduceStep = reduceStep;

                // The request is saved in useToolInfo because DoUseTools takes no arguments. On
                // the client it runs later from a timer, so it must read these values from here.
                useToolInfo.PlayerId = playerId;
                useToolInfo.Type = type;
                useToolInfo.AIndex = aIndex;
                useToolInfo.BIndex = bIndex;
                useToolInfo.IsBagProps = isBagProps;

                // On the client the tool animation plays first and the effect is applied after
                // GetUseToolTime seconds. Otherwise the effect is applied at once.
                if (IsClient)
                {
                    handle.OnPlayUseToolAnim(this, (int)type, aIndex, bIndex);
                    float time = GetUseToolTime(type);
                    handle.OnAddTimer(this, time, DoUseTools);
                }
                else
                {
                    DoUseTools();
                }

                // The counter goes up as soon as the use is accepted, so on the client a second
                // tool is refused even while the first is still waiting on its timer.
                usedToolTimes++;

                return record;
            }
            catch (Exception e)
            {
                logger.Error("HandleUseTools error. :{0}", e);
                throw;
            }

        }


        public Msg.PbGameLogic HandleRetireRace(long playerId, float delay)
        {
            try
            {
                // Retiring does no status or ownership check; any player id is recorded and passed
                // to DoRetireRace. The delay is stored before the record is added.
                exitGameDelay = delay;

                var record = addGameLogic(playerId, Msg.LogicType.LT_RetireRace,0,0,Msg.ToolType.TT_SWAP);

                logger.Debug("第{0}帧：player:{1} 放弃比赛！", record.Serial, playerId);
                DoRetireRace(playerId);
                return record;
            }
            catch (Exception e)
            {
                logger.Error("HandleRetireRace error. :{0}", e);
                throw;
            }
        }
        public Msg.PbGameLogic HandleForceWin(long playerId)
        {
            try
            {
                // Like retiring, a forced win skips status and ownership checks. The record
                // carries zero indexes and the default tool type.
                var record = addGameLogic(playerId, Msg.LogicType.LT_ForceVictory,0,0, Msg.ToolType.TT_SWAP);

                logger.Debug("第{0}帧：player:{1} 获胜比赛！", record.Serial, playerId);
                DoForceWin(playerId);
                return record;
            }
            catch (Exception e)
            {
                logger.Error("HandleForceWin error. :{0}", e);
                throw;
            }
        }


        public void HandleChooseProp(bool isA, List<int> props, List<int> nums)
        {
            try
            {
                var player = isA ? "A" : "B";
                var sb = new System.Text.StringBuilder();
                // props and nums are read as parallel lists. If nums is shorter than props, the
                // index throws, and the error is logged and rethrown. The log text starts with a
                // leading comma.
                for (int i = 0; i < props.Count; i++)
                {
                    var propId = props[i];
                    var propNum = nums[i];
                    sb.Append(",");
                    sb.Append(propId);
                    sb.Append(":");
                    sb.Append(propNum);
                }

                logger.Debug("player:{0} 选择道具 {1} ", player, sb);
                initChooseProp(isA, props, nums);
            }
            catch (Exception e)
            {
                logger.Error("HandleChooseProp error. :{0}", e);
                throw;
            }
        }



        /// <summary>
        /// 接受一个切换回合的指令
        /// </summary>
        public Msg.PbGameLogic HandleChangeRound(long playerId, int serial)
        {
            try
            {
                // Only serials below the current msgSerial are treated as duplicates. An equal or
                // larger serial is accepted, so a repeated request with the same serial after a
                // successful change is still rejected, because msgSerial has since gone up.
                if (msgSerial > serial)
                {
                    logger.Warn("重复的切换回合帧，忽略 pre:{0}, cur:{1}", msgSerial, serial);
                    return null;
                }

                if (m_Status == Msg.GameStatus.GS_ARound && playerId != AplayerId)
                {
                    logger.Warn("当前为A回合， 要切换的playerid ：{0} is not Aplayer", playerId);
                    return null;
                }



                if (m_Status == Msg.GameStatus.GS_BRound && playerId != BplayerId)
                {
                    logger.Warn("当前为B回合， 要切换的playerid ：{0} is not Bplayer", playerId);
                    return null;
                }

                // Status values ordered after GS_BRound are treated as the game being over. This
                // depends on the order of the GameStatus enum.
                if (m_Status > Msg.GameStatus.GS_BRound)
                {
                    logger.Warn("游戏已经结束！不再计算回合");
                    return null;
                }

                var record = addGameLogic(playerId, Msg.LogicType.LT_ChangeRound);


                logger.Debug("第{0}帧：{1} 在切换回合：{2} serial :{3}", record.Serial, playerId, m_Status, record.Serial);
                // The change-round record is added before the round finishes, so it comes before
                // any records made while the round is finishing.
                DoFinishRound();

                return record;
            }
            catch (Exception e)
            {
                logger.Error("HandleChangeRound error. :{0}", e);
                throw;
            }



        }

        private Msg.PbGameLogic addGameLogic(long playerId, Msg.LogicType type, int aIndex = 0, int bIndex = 0,Msg.ToolType toolType=Msg.ToolType.TT_SWAP)
        {
            // Post-increment gives this record the current msgSerial and moves the counter on, so
            // serials grow by one for each record in GameLogics. The two indexes are stored in
            // misc1 and misc2.
            var pLogic = new Msg.PbGameLogic { Serial = msgSerial++, PlayerId = playerId, LogicType = type, ToolType = (int)toolType, misc1 = aIndex, misc2 = bIndex };
            GameLogics.Add(pLogic);
            return pLogic;
        }


        private void OnDropEnd(bool isCombe, bool isChangeRound)
        {
            // The handle is told about the end of the drop whether or not the game has already
            // been decided.
            handle.OnEnd(this, isCombe, isChangeRound);

            if (m_Status == Msg.GameStatus.GS_AVictory || m_Status == Msg.GameStatus.GS_BVictory || m_Status == Msg.GameStatus.GS_Draw)
            {
                return;
            }

        }

        //销毁游戏中的定时器，暂时这么解决A方和B方播放动画不准的问题
        public void GameTimerDisponse()
        {
            handle.OnGameTimerDisponse();
        }

        private void OnBirdFly(int targetIndex, int birdIndex, float delay)
        {
            if (IsClient)
            {
                // Bird animations are only sent on the client. Without it, the bird logic still
                // runs with no visuals.
                handle.OnBirdFly(this, targetIndex, birdIndex, delay);
            }
        }

        private void OnBirdCreate(Vec2 starPos, int color, int birdIndex)
        {
            if (IsClient)
            {
                // The start cell is turned into a row-major index. With ColNum 9, position (X 2, Y
                // 3) gives 3 * 9 + 2 = 29.
                int starIndex = starPos.Y * ColNum + starPos.X;
                handle.OnBirdCreate(this, starIndex, color, birdIndex);
            }
        }
        public int GetDropPathOrigin(int itemIdx)
        {
            //先取第一个路径
            int origin = 0;
            // Only the first drop-path entry is used, so an item with an empty DropPaths throws
            // here. The index is X + Y * RowNum; with RowNum 9, (4, 2) gives 4 + 2 * 9 = 22.
            var pos = Items[itemIdx].DropPaths[0];
            int row = pos.X;
            int col = Items[itemIdx].DropPaths[0].Y;
            origin = row + col * RowNum;
            return origin;
        }
        private float CalculateDropTime(float dropCount)
        {
            int headSitePos = 110;
            // Free-fall time t = sqrt(2 * count * 110 / g), with g from TG_TimeDefine. A count of
            // 0 gives 0 seconds, and the time grows with the square root of the count.
            float tmp = (float)Math.Sqrt(2 * dropCount * headSitePos / TG_TimeDefine.FreeFallAcceleration);
            return tmp;
        }
        private float CalculateTotalDropTime(TG_Item item)
        {
            // An item with no drop path takes no drop time.
            if (item.DropPaths.Count <= 0)
            {
                return 0;
            }
            int count = item.DropPaths.Count;
            // last is never reassigned, so this counts later path entries that equal the first
            // entry.
            Vec2 last = item.DropPaths[0];
            int speedUpCount = 0;
            if (count > 1)
            {
                for (int i = 1; i < count; i++)
                {
                    if (item.DropPaths[i] == last)
                    {
                        speedUpCount++;
                    }
                }
            }

            // The total is two free-fall spans: one for the repeated entries and one for the rest
            // plus one. A 4-entry path with one repeat gives CalculateDropTime(1) +
            // CalculateDropTime(4).
            float firstTime = CalculateDropTime(speedUpCount);
            float secondTime = CalculateDropTime(count - speedUpCount + 1);
            return firstTime + secondTime;
        }

        private void OnItemExchange(int first, int second)
        {
            OnExchangeFinish();
        }



        public void OnAiDoExchange(float time)
        {
            // No AI exchange is scheduled once the game has been won by either side or drawn.
            if (m_Status == Msg.GameStatus.GS_AVictory || m_Status == Msg.GameStatus.GS_BVictory || m_Status == Msg.GameStatus.GS_Draw)
            {
                return;
            }
            handle.OnAddTimer(this, time, doAiExchange);
        }

        public void OnAiDoNoHaveTime()
        {
            // Schedules the AI exchange with zero delay, and without the game-over check that
            // OnAiDoExchange makes.
            handle.OnAddTimer(this, 0, doAiExchange);
        }

        public void PlayBlackEffect(int index)
        {
            if (IsClient)
            {
                // curRoundHasBlack is only set on the client, so without IsClient the flag does
                // not change here.
                curRoundHasBlack = true;
                handle.OnPlayBlackHole(this, index);
            }

        }

        public void PlayEffect(int index, Msg.EffectType effectType)
        {
            if (IsClient)
            {
                handle.OnPlayEffect(this, index, effectType);
            }
        }

        public void StartPlayBack()
        {
            // Turning IsClient off during playback silences every client-only handle call in this
            // class while the recorded logic is replayed.
            IsClient = false;
            IsPlayBack = true;
        }

        public void FinishPlayBack()
        {
            // IsClient is set to true here whatever its value was before playback started.
            IsClient = true;
            IsPlayBack = false;
        }


        public void RefreshEggItem(TG_ItemEgg itemEgg)
        {
            if (IsClient)
            {
                int index = itemEgg.GetItemIndex(ColNum);
                handle.OnRefreshEgg(index);
            }
            logger.Debug("刷新鸡蛋：{0} 当前的level ：{1}", itemEgg.Index, itemEgg.Level);
        }
        public void RefreshGiftItem(TG_ItemGift itemGift)
        {
            if (IsClient)
            {
                int index = itemGift.GetItemIndex(ColNum);
                handle.RefreshGiftItem(index, itemGift.GiftLevel);
            }
        }

        public void RefreshItemIce(TG_Item ice)
        {
            if (IsClient)
            {
                int index = ice.GetItemIndex(ColNum);
                // The cast throws if the item is not a TG_ItemIce, but only on the client, because
                // the cast sits inside the IsClient branch.
                var iceitem = (TG_ItemIce)ice;
                handle.RefreshItemIce(index, iceitem.IceLevel);
            }
        }



        public void RefreshToolBoxHitTimes(TG_ItemToolBox toolBox)
        {
            if (IsClient)
            {
                int index = toolBox.GetItemIndex(ColNum);
                handle.RefreshToolBoxHitTimes(index, toolBox.HitTimes);
            }
        }

        public void RefreshToolBoxProp(TG_ItemToolBox toolBox)
        {
            if (IsClient)
            {
                int index = toolBox.GetItemIndex(ColNum);
                handle.RefreshToolBoxProp(index, toolBox.GetCurProp());
            }
        }

        public void RefreshCloudItem(TG_ItemCloud itemCloud)
        {
            if (IsClient)
            {
                int index = itemCloud.GetItemIndex(ColNum);
                handle.RefreshCloudItem(index, itemCloud.Level);
            }
        }

        public void RemovePropChest(int idx)
        {
            if (PropChests.Count > 0)
            {
                // Removes only the first chest with a matching Idx. Breaking right after Remove
                // avoids walking a list that has just shifted.
                for (int i = 0; i < PropChests.Count; i++)
                {
                    if (PropChests[i].Idx == idx)
                    {
                        PropChests.Remove(PropChests[i]);
                        if (IsClient)
                        {
                            handle.OnPlayChestOpenAudio();
                        }
                        break;
                    }
                }
            }
        }


        public void GetToolBoxProp(TG_ItemToolBox toolBox)
        {

            // A random index goes to GetFinalProp, and its prop id is looked up in PropIds to find
            // the matching amount in PropNums. If the id is not in PropIds, IndexOf returns -1 and
            // the PropNums lookup throws.
            int finalProp = toolBox.GetFinalProp(GetRandom(0, toolBox.PropIds.Count));
            int i = toolBox.PropIds.IndexOf(finalProp);
            var curProp = toolBox.PropNums[i];
            bool isExist = true;
            // The prop is added to the free props of whichever side owns the current round. In any
            // other status nothing is added, and isExist stays true.
            if (m_Status == Msg.GameStatus.GS_ARound)
            {
                if (AFreeProps.ContainsKey(finalProp))
                {
                    AFreeProps[finalProp] = AFreeProps[finalProp] + curProp;
                }
                else
                {
                    AFreeProps.Add(finalProp, curProp);
                    isExist = false;
                }
            }
            else if (m_Status == Msg.GameStatus.GS_BRound)
            {
                if (BFreeProps.ContainsKey(finalProp))
                {
                    BFreeProps[finalProp] = BFreeProps[finalProp] + curProp;
                }
                else
                {
                    BFreeProps.Add(finalProp, curProp);
                    isExist = false;
                }
            }
            if (IsClient)
            {
                // isExist tells the client whether the side already had this prop, as opposed to
                // getting a new entry.
                handle.ReceiveChestProp(toolBox.Idx, finalProp, isExist);
            }

        }


        public List<PropChest> GetRandomPropChest()
        {
            // Returns a new list of the chests flagged GetByRamdom. Changing the returned list
            // does not change PropChests.
            List<PropChest> temp = new List<PropChest>();
            for (int i = 0; i < PropChests.Count; i++)
            {
                if (PropChests[i].GetByRamdom)
                {
                    temp.Add(PropChests[i]);
                }
            }

            return temp;
        }

        public TG_ItemToolBox GetToolBoxItem(int idx)
        {
            // Only indexes 0 to 80 inclusive are accepted. Others are logged and return null, as
            // does an item that is not a tool box.
            if (idx < 0 || idx > 80)
            {
                logger.Error("GetToolBoxItem 参数非法 idx  " + idx);
                return null;
            }

            if (this.Items[idx].IsItemToolBox())
            {
                return (TG_ItemToolBox)Items[idx];
            }

            return null;
        }


        public List<TG_TaskTarget> GetATargets()
        {
            // While roll targets remain (aRollIndex below their count), the current roll group's
            // targets are used. After the last group, or when there are none, the fixed task
            // targets are returned.
            var count = ARollTargets.Count;
            if (count > 0 && aRollIndex < count)
            {
                return ARollTargets[aRollIndex].Targets;
            }


            return ATaskTargets;
        }

        public TG_TaskTarget GetATarget(int idx)
        {
            var targets = GetATargets();
            // The index is not checked against the current target list.
            return targets[idx];

        }

        public List<TG_TaskTarget> GetBTargets()
        {
            var count = BRollTargets.Count;
            if (count > 0 && bRollIndex < count)
            {
                return BRollTargets[bRollIndex].Targets;
            }


            return BTaskTargets;
        }

        public TG_TaskTarget GetBTarget(int idx)
        {
            var targets = GetBTargets();
            return targets[idx];

        }
        public bool CheckCanUseTools(int type, int aIndex, int bIndex, bool isBagProp)
        {
            return canUseTools((Msg.ToolType)type, aIndex, bIndex, isBagProp);
        }

        private void RefreshTaskTarget()
        {
            this.handle.OnRefreshTaskTarget();
        }

        private void PlayReceiveTargetsAnim(int id, int index, int itemType, float delay = 0)
        {

            this.handle.OnAniToTargets(this, id, index, itemType, delay);
        }



        public int GetRollBackItemID(int rollBackedLines, int idx, int layerIdx)
        {
            // Blocks is read as lines of 9 entries. The window starts 9 lines above the bottom,
            // moved up by the lines already rolled back, and never goes below 0. With 20 lines and
            // 3 rolled: (20 - 9 - 3) * 9 = 72, and idx 5 reads entry 77.
            int count = StageDate.Blocks.Count / 9;
            int m = (count - 9 - rollBackedLines) * 9;
            m = Math.Max(0, m);
            int n = m + idx;
            int id = 0;
            switch (layerIdx)
            {
                case 1:
                    {
                        id = StageDate.Blocks[n].Id1;
                    }
                    break;
                case 2:
                    {
                        id = StageDate.Blocks[n].Id2;
                        // On layer 2, ids whose last digit is 9 are replaced by the id stored in
                        // StageItemIdDic for that block.
                        if ((id % 10) == 9)
                        {
                            id = StageItemIdDic[n];
                        }
                    }
                    break;
                case 3:
                    {
                        id = StageDate.Blocks[n].Id3;
                    }
                    break;
                case 4:
                    {
                        id = StageDate.Blocks[n].Id4;
                    }
                    break;
                case 5:
                    {
                        id = StageDate.Blocks[n].Id5;
                    }
                    break;

                case 6:
                    {
                        id = StageDate.Blocks[n].Id6;
                    }
                    break;
                case 7:
                    {
                        id = StageDate.Blocks[n].Id7;
                    }
                    break;
                // A layer outside 1 to 7 gives -1.
                default:
                    {
                        id = -1;
                    }
                    break;
            }
            return id;
        }

        public int GetRollBackInfect(int rollBackedLines, int idx)
        {
            int infect = 0;
            // rollBackedLines is not used. The infect value comes from the current Buttons, and
            // any index at or past ColNum * RowNum gives 0.
            if (idx < (ColNum * RowNum))
            {
                infect = Buttons[idx].Infect;
            }
            return infect;
        }

        public int GetEggLevel(int index)
        {
            // Cells that do not hold an egg report level 0.
            if (Items[index].IsItemEgg())
            {
                var itemEgg = (TG_ItemEgg)Items[index];
                return itemEgg.Level;
            }
            else
            {
                return 0;
            }
        }

        public void GiftDecreateLayer(TG_Item item)
        {
            // Items that are null or not attached to a game are ignored, and the target animation
            // only plays on the client. The same holds for the ice and cloud versions below.
            if (item == null || item.Game == null)
            {
                return;
            }

            int selfIdx = item.GetItemIndex(ColNum);
            var pos = item.SitePos;
            if (IsClient)
            {
                PlayReceiveTargetsAnim(Items[selfIdx].BlockId, selfIdx, item.ItemType);
            }
        }

        public void IceDecreateLayer(TG_Item item)
        {
            if (item == null || item.Game == null)
            {
                return;
            }

            int selfIdx = item.GetItemIndex(ColNum);
            var pos = item.SitePos;
            if (IsClient)
            {
                // The block id comes from the Ices element at the item's index rather than from
                // Items.
                PlayReceiveTargetsAnim(Ices[selfIdx].BlockId, selfIdx, item.ItemType);
            }
        }

        public void CloudDecreateLayer(TG_Item item)
        {
            if (item == null || item.Game == null)
            {
                return;
            }

            int selfIdx = item.GetItemIndex(ColNum);
            var pos = item.SitePos;
            if (IsClient)
            {
                PlayReceiveTargetsAnim(Clouds[selfIdx].BlockId, selfIdx, item.ItemType);
            }
        }


        /// <summary>
        /// Holds the last accepted tool request so the deferred DoUseTools can read it.
        /// </summary>
        public struct UseToolInfo
        {
            public long PlayerId;
            public Msg.ToolType Type;
            public int AIndex;
            public int BIndex;
            public bool IsBagProps;

            public void Clear()
            {
                // Clear sets both indexes to -1 and the type to TT_PONG.
                PlayerId = 0;
                Type = Msg.ToolType.TT_PONG;
                AIndex = -1;
                BIndex = -1;
                IsBagProps = false;
            }
        }


        /// <summary>
        /// 封装HandleUseTools，方便Handle层调用
        /// </summary>
        public void OnHandleUseProp(long playerId, int type, int aIndex, int bIndex, bool reduceStep, bool useChargeProp)
        {
            // A null result means the tool was refused, so the handle is asked to restore the
            // player's operation. useChargeProp is passed as isBagProps.
            if (HandleUseTools(playerId, (Msg.ToolType)type, aIndex, bIndex, reduceStep, useChargeProp) == null)
            {
                handle.OnRecoverOperation();
                logger.Debug("当前无法使用道具！");
            }
        }

        public void OnHandleFinishRound(long playerId, int serial)
        {
            try
            {
                logger.Debug("切换回合：{0}", m_Status);

                // The record returned by HandleChangeRound is discarded, and a null (refused)
                // result is not reported.
                HandleChangeRound(playerId, serial);
            }
            catch (Exception e)
            {
                logger.Error("OnHandleFinishRound error. :{0}", e);
                throw;
            }
        }





        public int GetGameLogicsCount()
        {
            // Safe when GameLogics is null. GetLastGameLogicType below does not make this check.
            if (GameLogics == null)
            {
                return 0;
            }

            return GameLogics.Count;
        }

        public void ShowPlayerCombo()
        {
            // A chain link of 1 shows no tip. Above that, the tip shows one less: m_Link 3 shows
            // 2.
            if (m_Link > 1)
            {
                this.handle.OnComboTips(m_Link - 1);

            }
        }

        private float GetUseToolTime(Msg.ToolType type)
        {
            float useToolTimes = 0;

            // The result is used as the timer delay before the tool takes effect on the client.
            // Tool types not listed, and those set to 0, apply right away.
            switch (type)
            {
                case Msg.ToolType.TT_PONG:
                    useToolTimes = TG_TimeDefine.UsePongToolTime;
                    break;

                case Msg.ToolType.TT_GOLD:
                    useToolTimes = 0;
                    break;

                case Msg.ToolType.TT_HOR:
                    useToolTimes = TG_TimeDefine.UseHorToolTime;
                    break;

                case Msg.ToolType.TT_VER:
                    useToolTimes = TG_TimeDefine.UseVerToolTime;
                    break;

                case Msg.ToolType.TT_SWAP:
                    useToolTimes = 0;
                    break;

                case Msg.ToolType.TT_REFRESH:
                    useToolTimes = 0;
                    break;

                case Msg.ToolType.TT_ADDSTEP3:
                    useToolTimes = TG_TimeDefine.UseAdd3StepToolTime;
                    break;
                case Msg.ToolType.TT_ADDSTEP5:
                    useToolTimes = TG_TimeDefine.UseAdd5StepToolTime;
                    break;
            }

            return useToolTimes;
        }

        public bool ExistUseToolTimes()
        {
            // True while no tool has been used in the current round.
            return usedToolTimes < 1;
        }

        public int APlayerCompleteTaskNum()
        {
            var num = 0;
            var rollCount = ARollTargets.Count;
            // Adds Cur over the roll groups up to and including aRollIndex. The fixed task targets
            // are added only once all roll groups are passed, which includes having no groups.
            // With 3 groups and aRollIndex 1, groups 0 and 1 count. With aRollIndex 3, all groups
            // plus the task targets count.
            if (rollCount > 0)
            {
                for (int i = 0; i < rollCount; i++)
                {
                    if (i <= aRollIndex)
                    {
                        var roll = ARollTargets[i];
                        for (int j = 0; j < roll.Targets.Count; j++)
                        {
                            num += roll.Targets[j].Cur;
                        }
                    }
                }
            }

            if (aRollIndex >= rollCount)
            {
                for (int j = 0; j < ATaskTargets.Count; j++)
                {
                    num += ATaskTargets[j].Cur;
                }
            }

            return num;
        }



        public int BPlayerCompleteTaskNum()
        {
            var num = 0;
            var rollCount = BRollTargets.Count;
            // Same sum for side B, using bRollIndex and B's roll groups and task targets.
            if (rollCount > 0)
            {
                for (int i = 0; i < rollCount; i++)
                {
                    if (i <= bRollIndex)
                    {
                        var roll = BRollTargets[i];
                        for (int j = 0; j < roll.Targets.Count; j++)
                        {
                            num += roll.Targets[j].Cur;
                        }
                    }
                }
            }

            if (bRollIndex >= rollCount)
            {
                for (int j = 0; j < BTaskTargets.Count; j++)
                {
                    num += BTaskTargets[j].Cur;
                }
            }

            return num;
        }

        public int GetLastGameLogicType()
        {
            int count = GameLogics.Count;
            if (GameLogics.Count > 0)
            {
                // Returns the type of the latest record, or 0 when nothing has been recorded yet.
                return (int)GameLogics[count - 1].LogicType;
            }

            return 0;

        }

        public bool IsCompleteRollTask(bool isAPlayer)
        {
            var count = isAPlayer ? ARollTargets.Count : BRollTargets.Count;
            var curRollIndex = isAPlayer ? aRollIndex : bRollIndex;
            // Roll tasks count as complete when the side has none, or when its roll index has
            // moved past the last group.
            if (count <= 0)
            {
                return true;
            }
            if (count > 0 && curRollIndex >= count)
            {
                return true;
            }

            return false;
        }

        public bool CantRandomAllItem { get { return cantRandomAllItem; } }


        public bool IsNearTheEdgeItem(int index)
        {
            // True for indexes in the first row of a row-major board. With ColNum 9, index 5 gives
            // true and index 9 gives false. Negative indexes also give true.
            int hasBeenRolled = index - ColNum;
            if (hasBeenRolled < 0)
            {
                return true;
            }
            return false;
        }

        private static bool IsCountAtLeastThree(List<int> list)
        {
            return list.Count >= 3;
        }
    }
}
