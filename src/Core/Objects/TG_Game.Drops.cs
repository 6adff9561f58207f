/*
 * Runs the cascade that follows a move: it settles pending effects, removes pieces, lets pieces
 * fall and refills the board, builds fall animation paths, rolls rows when roll targets are met,
 * and finishes the round. doCheckMoved is the hub. Each pass handles the first kind of pending
 * work, doDrop settles the board, and onDropBack counts a combo and calls doCheckMoved again until
 * nothing is pending and the round-end work runs. On a client each step waits for its animation
 * through handle.OnAddTimer, while elsewhere the next step is called directly. The layer lists
 * Items, Clouds, Meshs, Ices and Buttons share one row-major index, Y*ColNum+X. downGroups and
 * newGroups collect the items of one drop until doDropImpl clears them.
 */
namespace Core.Objects
{
    using Msg;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public partial class TG_Game
    {
        /// <summary>
        /// Replaces a magic stone with a new stone created from its NextId at the same site. A null
        /// stone, or one whose Game is null, does nothing. The item currently in Items at the
        /// stone's index is released before the new stone takes the slot, and on a client the view
        /// redraws that cell.
        /// </summary>
        public void DoMagicStoneExplode(TG_ItemMagicStone item)
        {
            if ((item == null) || (item.Game == null))
            {
                return;
            }
            int index = item.GetItemIndex(this.ColNum);
            TG_ItemMagicStone stone = TG_ItemMagicStone.Create(this, item.NextId, item.SitePos);
            TG_Item target = this.Items[index];
            this.onReleaseItem(ref target, false);
            this.Items[index] = stone;
            if (this.IsClient)
            {
                this.handle.OnRefreshMagicStone(index);
            }
        }

        /// <summary>
        /// Checks the cover over the item's cell in a fixed order: cloud, then mesh, then a venonat
        /// on the item. Only the first one found is hit, and the method returns true. It returns
        /// false only when none of the three is present. A venonat in active split still returns
        /// true but is not exploded again.
        /// </summary>
        public bool DoCheck2FloorExplode(TG_Item item)
        {
            if ((item == null) || (item.Game == null))
            {
                return false;
            }
            int index = item.GetItemIndex(this.ColNum);
            TG_Item cloud = CollectionUtil.At<TG_Item>(this.Clouds, index);
            if (cloud.IsItemCloud())
            {
                cloud.DoExplode(0f, false, EffectType.ET_Hor);
                return true;
            }
            TG_Item mesh = CollectionUtil.At<TG_Item>(this.Meshs, index);
            if (mesh.IsItemMesh())
            {
                mesh.DoExplode(0f, false, EffectType.ET_Hor);
                return true;
            }
            if (item.ExistVenonat())
            {
                if (!item.IsActiveVenonatSplit)
                {
                    this.DoVenonatExplode(item);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// The three helpers here follow one pattern. They ignore an empty board or an off-board
        /// position, then turn the position into an index; for example, ColNum 9 and pos (3,2) give
        /// 2*9+3 = 21. If higher layers exist at that index, the item is exploded with no colour or
        /// infection. Otherwise only an item passing CheckMatchSpecial gets the detonate colour,
        /// spreads infection through doChuanRan, and explodes after the delay.
        /// </summary>
        private void doItemExplode(Vec2 pos, int detonateColor, int infect, float delay = 0f)
        {
            if (((this.Items.Count > 0) && (pos.X >= 0)) && ((pos.X < this.ColNum) && (pos.Y >= 0)) && (pos.Y < this.RowNum))
            {
                int index = (pos.Y * this.ColNum) + pos.X;
                TG_Item item = CollectionUtil.At<TG_Item>(this.Items, index);
                if (this.CheckHasHighItems(index))
                {
                    item.DoExplode(delay, false, EffectType.ET_Hor);
                }
                else if (item.CheckMatchSpecial())
                {
                    item.SetDetonateColor(detonateColor);
                    this.doChuanRan(index, item.SitePos, infect);
                    item.DoExplode(delay, false, EffectType.ET_Hor);
                }
            }
        }

        /// <summary>
        /// Uses the same checks and order as doItemExplode, but calls DoDetonate instead of
        /// DoExplode.
        /// </summary>
        private void doItemDetonate(Vec2 pos, int detonateColor, int infect, float delay = 0f)
        {
            if (((this.Items.Count > 0) && (pos.X >= 0)) && ((pos.X < this.ColNum) && (pos.Y >= 0)) && (pos.Y < this.RowNum))
            {
                int index = (pos.Y * this.ColNum) + pos.X;
                TG_Item item = CollectionUtil.At<TG_Item>(this.Items, index);
                if (this.CheckHasHighItems(index))
                {
                    item.DoDetonate(delay, false, EffectType.ET_Hor);
                }
                else if (item.CheckMatchSpecial())
                {
                    item.SetDetonateColor(detonateColor);
                    this.doChuanRan(index, item.SitePos, infect);
                    item.DoDetonate(delay, false, EffectType.ET_Hor);
                }
            }
        }

        /// <summary>
        /// Unlike the two helpers above, this one has no higher-layer check, so a covered cell is
        /// treated like any other. isAbsordedDyBlack records whether the item was a normal piece,
        /// before the colour and infection are applied.
        /// </summary>
        private void doItemAbsorded(Vec2 pos, int detonateColor, int infect, float delay = 0f)
        {
            if (((this.Items.Count > 0) && (pos.X >= 0)) && ((pos.X < this.ColNum) && (pos.Y >= 0)) && (pos.Y < this.RowNum))
            {
                int index = (pos.Y * this.ColNum) + pos.X;
                TG_Item item = CollectionUtil.At<TG_Item>(this.Items, index);
                if (item.CheckMatchSpecial())
                {
                    item.isAbsordedDyBlack = item.IsItemNormal();
                    item.SetDetonateColor(detonateColor);
                    this.doChuanRan(index, item.SitePos, infect);
                    item.DoDetonate(delay, false, EffectType.ET_Hor);
                }
            }
        }

        /// <summary>
        /// Nothing runs once the status has reached GS_AVictory or beyond. Each call handles only
        /// the first kind of pending work, in this order: one bullet effect, birds, a pending
        /// explosive, second booms, peas on pits, doRemove, async explosions, venonat moves. Every
        /// branch leads back here, either directly or through doDrop and onDropBack; on a server,
        /// onDropBack only sets IsNeedCheckMoved. The round-end branch runs only when no branch
        /// above applies.
        /// </summary>
        private void doCheckMoved()
        {
            if (this.m_Status >= GameStatus.GS_AVictory)
            {
                return;
            }
            this.curRoundHasBlack = false;
            // MaxdropDelay starts each pass at NormalBomoDelay. Most branches wait this long
            // before doDrop, and doDrop waits for the fall only when it is above zero.
            this.MaxdropDelay = TG_TimeDefine.NormalBomoDelay;
            if (this.bulletChangeEffects.Count > 0)
            {
                // Only one bullet effect is settled per pass, and doCheckMovedNum is not
                // incremented on these passes.
                this.SettlementBulletEffect();
                if (this.IsClient)
                {
                    this.handle.OnAddTimer(this, this.MaxdropDelay, new Action(this.doDrop));
                }
                else
                {
                    this.doDrop();
                }
            }
            else
            {
                this.doCheckMovedNum++;
                if (this.birds.Count > 0)
                {
                    // Birds wait a fixed BirdFlyTime instead of MaxdropDelay, so the drop starts
                    // after the flight.
                    this.doCheckBirds();
                    if (this.IsClient)
                    {
                        this.handle.OnAddTimer(this, TG_TimeDefine.BirdFlyTime, new Action(this.doDrop));
                    }
                    else
                    {
                        this.doDrop();
                    }
                }
                else if (this._explosiveType > 0)
                {
                    // The marker is only cleared here, giving one MaxdropDelay pause before the
                    // drop. The next pass then moves on to the later checks.
                    this._explosiveType = 0;
                    if (this.IsClient)
                    {
                        this.handle.OnAddTimer(this, this.MaxdropDelay, new Action(this.doDrop));
                    }
                    else
                    {
                        this.doDrop();
                    }
                }
                else if (this.Items.Any<TG_Item>(item => item.IsItemSecondBoom()))
                {
                    // All items flagged as second boom explode together in this one pass.
                    this.doCheckSecondBooms();
                    if (this.IsClient)
                    {
                        this.handle.OnAddTimer(this, this.MaxdropDelay, new Action(this.doDrop));
                    }
                    else
                    {
                        this.doDrop();
                    }
                }
                else if (this.doRemovePea())
                {
                    if (this.IsClient)
                    {
                        this.handle.OnAddTimer(this, this.MaxdropDelay, new Action(this.doDrop));
                    }
                    else
                    {
                        this.doDrop();
                    }
                }
                else if (this.doRemove())
                {
                    if (this.IsClient)
                    {
                        this.handle.OnAddTimer(this, this.MaxdropDelay, new Action(this.doDrop));
                    }
                    else
                    {
                        this.doDrop();
                    }
                }
                else if (this.Items.Any<TG_Item>(item => item.IsAsyncExplode))
                {
                    // This branch leads back to doCheckMoved rather than doDrop, so every check
                    // above runs again before anything falls.
                    this.doAsyncExplode();
                    if (this.IsClient)
                    {
                        this.handle.OnAddTimer(this, this.MaxdropDelay, new Action(this.doCheckMoved));
                    }
                    else
                    {
                        this.doCheckMoved();
                    }
                }
                else
                {
                    // doVenonatMoveLogic returns the time its moves and splits need. While that
                    // time is positive the pass repeats after it, so the round-end work starts
                    // only after a pass with no venonat activity.
                    float time = this.doVenonatMoveLogic();
                    if (time > 0f)
                    {
                        if (this.IsClient)
                        {
                            this.handle.OnAddTimer(this, time, new Action(this.doCheckMoved));
                        }
                        else
                        {
                            this.doCheckMoved();
                        }
                    }
                    else
                    {
                        // Round end: move flags are cleared and combo goes back to 0. Flow ice,
                        // venom infection and caterpillars each report a duration, and the longest
                        // becomes the wait; for example, 0.5, 0 and 1.2 give 1.2.
                        foreach (TG_Item boardItem in this.Items)
                        {
                            boardItem.SetMoveItem(false);
                        }
                        this.combo = 0;
                        time = this.doFlowIceLogic();
                        time = Math.Max(time, this.doVemonInfectLogic());
                        time = Math.Max(time, this.doCheckCaterpillarState());
                        this.UpdateItemsRoundState();
                        if (this.IsClient)
                        {
                            // On a client the rest is chained by timers: doCheckMove_Roll, then
                            // doCheckMove_Random, then doClientFinishRound.
                            this.handle.OnAddTimer(this, time, new Action(this.doCheckMove_Roll));
                        }
                        else
                        {
                            // Off the client these run back to back. doRollingLogic can itself
                            // recurse into doCheckMoved before the drop and finish below run.
                            this.doRollingLogic();
                            this.doDropImpl();
                            this.doRandomExchangeAllItem();
                            this.doClientFinishRound();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Client continuation after the round end. When a roll fires, doRollingLogic has already
        /// scheduled doCheckMoved, so the shuffle and finish are skipped. rollingTime stays 0 when
        /// no roll fired, and then the round moves on to doCheckMove_Random.
        /// </summary>
        private void doCheckMove_Roll()
        {
            float rollTime = 0f;
            this.doRollingLogic();
            rollTime = this.rollingTime;
            if (rollTime <= 0f)
            {
                this.doCheckMove_Random();
            }
        }

        /// <summary>
        /// Drops, then returns to doCheckMoved, waiting only when the fall is longer than the 0.1
        /// floor that doDropImpl sets. With nothing falling, maxDropTime is exactly 0.1 and the
        /// call is made at once.
        /// </summary>
        private void doCheckMove_Drop()
        {
            this.doDropImpl();
            if (this.maxDropTime > 0.1f)
            {
                float time = this.maxDropTime;
                this.handle.OnAddTimer(this, time, new Action(this.doCheckMoved));
            }
            else
            {
                this.doCheckMoved();
            }
        }

        /// <summary>
        /// Reshuffles the whole board when isCanExchangeAll returns false and then waits
        /// RefreshStage; otherwise the wait is zero. Both cases finish through a timer on handle.
        /// </summary>
        private void doCheckMove_Random()
        {
            float time = 0f;
            if (!this.isCanExchangeAll())
            {
                time = TG_TimeDefine.RefreshStage;
                this.doRandomExchangeAllItem();
            }
            this.handle.OnAddTimer(this, time, new Action(this.doClientFinishRound));
        }

        /// <summary>
        /// Side roll targets are tried first, and auto roll targets only when none of them fired,
        /// so doRolling is called at most once here. On a client the wait grows with the rows:
        /// SingleRowRollDelay times (realRollRow + 1), so realRollRow 2 waits three row delays
        /// before doCheckMoved. Off the client, doCheckMoved runs at once and rollingTime stays 0.
        /// </summary>
        private void doRollingLogic()
        {
            this.rollingTime = 0f;
            if (this.doCheckRollTarget())
            {
                if (this.IsClient)
                {
                    this.rollingTime = TG_TimeDefine.SingleRowRollDelay * (this.realRollRow + 1);
                    this.handle.OnAddTimer(this, this.rollingTime, new Action(this.doCheckMoved));
                }
                else
                {
                    this.doCheckMoved();
                }
            }
            else
            {
                if (this.doCheckAutoRollTarget())
                {
                    if (this.IsClient)
                    {
                        this.rollingTime = TG_TimeDefine.SingleRowRollDelay * (this.realRollRow + 1);
                        this.handle.OnAddTimer(this, this.rollingTime, new Action(this.doCheckMoved));
                    }
                    else
                    {
                        this.doCheckMoved();
                    }
                }
            }
        }

        /// <summary>
        /// A client asks the handle to end the round, and playback reads the next recorded frame
        /// instead. In any other case nothing happens here.
        /// </summary>
        private void doClientFinishRound()
        {
            if (this.IsClient)
            {
                this.handle.OnRequestFinishRound();
            }
            else if (this.IsPlayBack)
            {
                this.logger.Debug("[Finish回合]读帧================", new object[0]);
                this.handle.OnReadReconnectGameFrame();
            }
        }

        /// <summary>
        /// Resets per-drop flags and paths so the next pass starts with no leftovers. On Items it
        /// clears marks, the exploding and detonate flags, bird and egg targets, drop delay, and
        /// both paths. On the cloud, mesh and ice layers it clears only the exploding flag, and the
        /// button layer is not touched.
        /// </summary>
        private void doResetItemState()
        {
            foreach (TG_Item item in this.Items)
            {
                item.SetMarkedHor(1);
                item.SetMarkedVel(1);
                item.MarkedAlready = false;
                item.MarkedForExplodingCallfunc = false;
                item.SetExploding(false);
                item.DelayDrop = 0f;
                item.SetDetonate(false);
                item.SetIsEggTarget(false);
                item.SetIsBirdTarget(false);
                item.ClearDropPath();
                item.ClearActionPath();
            }
            foreach (TG_Item cloud in this.Clouds)
            {
                cloud.SetExploding(false);
            }
            foreach (TG_Item mesh in this.Meshs)
            {
                mesh.SetExploding(false);
            }
            foreach (TG_Item ice in this.Ices)
            {
                ice.SetExploding(false);
            }
        }

        /// <summary>
        /// Flagged items explode in index order, each with no delay.
        /// </summary>
        private void doCheckSecondBooms()
        {
            for (int i = 0; i < this.Items.Count; i++)
            {
                TG_Item item = this.Items[i];
                if (item.IsItemSecondBoom())
                {
                    item.DoExplode(0f, false, EffectType.ET_Hor);
                }
            }
        }

        /// <summary>
        /// Makes two passes over the birds that are not flying. Every target is chosen first, and
        /// only then do they all start flying. A chosen target is marked with SetIsBirdTarget. A
        /// bird with no target aims at its own start position and index. OnBirdFlyFinish runs after
        /// BirdFlyTime on a client, or at once otherwise.
        /// </summary>
        private void doCheckBirds()
        {
            for (int i = 0; i < this.birds.Count; i++)
            {
                TG_ItemBird bird = CollectionUtil.At<TG_ItemBird>(this.birds, i);
                if ((bird != null) && !bird.IsFlying)
                {
                    TG_Item target = this.getBirdExplodeTarget(bird.GetStartIndex(), bird.InfectColor);
                    if (target != null)
                    {
                        bird.SetTargetPos(target.SitePos);
                        bird.SetTargetIndex(target.GetItemIndex(this.ColNum));
                        target.SetIsBirdTarget(true);
                    }
                    else
                    {
                        bird.SetTargetPos(bird.StartPos);
                        bird.SetTargetIndex(this.GetIndexByPos(bird.StartPos));
                    }
                }
            }
            for (int j = 0; j < this.birds.Count; j++)
            {
                TG_ItemBird bird = CollectionUtil.At<TG_ItemBird>(this.birds, j);
                if ((bird != null) && !bird.IsFlying)
                {
                    bird.StartFly();
                    this.OnBirdFly(bird.GetTargetIndex(), bird.StartIndex, 0f);
                }
            }
            if (this.IsClient)
            {
                this.handle.OnAddTimer(this, TG_TimeDefine.BirdFlyTime, new Action(this.OnBirdFlyFinish));
            }
            else
            {
                this.OnBirdFlyFinish();
            }
        }

        /// <summary>
        /// Releases every non-null bird, flying or not, then empties the list and resets birdIndex
        /// to 0.
        /// </summary>
        private void OnBirdFlyFinish()
        {
            for (int i = 0; i < this.birds.Count; i++)
            {
                TG_ItemBird bird = CollectionUtil.At<TG_ItemBird>(this.birds, i);
                if (bird != null)
                {
                    TG_ItemBird.Release(ref bird);
                }
            }
            this.birds.Clear();
            this.birdIndex = 0;
        }

        /// <summary>
        /// Starts each flow ice that is not flowing, then calls DoFlowEnd on every flow ice whose
        /// IsFlow is set after that. The scan covers 0 to MaxIndex inclusive. It returns
        /// FlowIceMoveTime when at least one started, else 0.
        /// </summary>
        private float doFlowIceLogic()
        {
            float flowTime = 0f;
            for (int i = 0; i <= this.MaxIndex; i++)
            {
                TG_Item item = CollectionUtil.At<TG_Item>(this.Ices, i);
                if (item.IsItemFlowIce() && !((TG_ItemFlowIce)item).IsFlow)
                {
                    ((TG_ItemFlowIce)item).DoFlow();
                    flowTime = TG_TimeDefine.FlowIceMoveTime;
                }
            }
            foreach (TG_Item item2 in this.Ices)
            {
                if (item2.IsItemFlowIce() && ((TG_ItemFlowIce)item2).IsFlow)
                {
                    ((TG_ItemFlowIce)item2).DoFlowEnd();
                }
            }
            return flowTime;
        }

        /// <summary>
        /// Nothing happens once isDetonatedVemon is set. Otherwise at most one venom infects per
        /// round. A random candidate is tried, and each one whose DoVenomInfect returns -1 is
        /// removed before the next draw. For example, with three venoms a failed first pick leaves
        /// two. The loop ends with VenomInfectTime on the first success, or with an empty list and
        /// 0.
        /// </summary>
        private float doVemonInfectLogic()
        {
            float time = 0f;
            if (!isDetonatedVemon)
            {
                List<TG_ItemVenom> list = new List<TG_ItemVenom>();
                for (int i = 0; i <= this.MaxIndex; i++)
                {
                    TG_Item item = CollectionUtil.At<TG_Item>(this.Items, i);
                    if (item.IsItemVenom())
                    {
                        list.Add((TG_ItemVenom)item);
                    }
                }
                int infectIndex = -1;
                TG_ItemVenom venom = null;
                while ((list.Count > 0) && (infectIndex == -1))
                {
                    venom = CollectionUtil.At<TG_ItemVenom>(list, 0);
                    if (list.Count > 1)
                    {
                        venom = CollectionUtil.At<TG_ItemVenom>(list, this.GetRandom(0, list.Count));
                    }
                    infectIndex = venom.DoVenomInfect();
                    if (infectIndex > -1)
                    {
                        time = TG_TimeDefine.VenomInfectTime;
                    }
                    else
                    {
                        list.Remove(venom);
                    }
                }
            }
            return time;
        }

        /// <summary>
        /// Splitting venonats are collected and handled after the scan. Every other venonat that
        /// has not moved yet moves once. Both the source and the destination are marked
        /// IsVenonatMoved, so a venonat moved to a later index is not moved again when the scan
        /// reaches it. Splits are staggered: each starts at the running time, which then grows by
        /// VenonatSplitTime. One move and two splits therefore return VenonatMoveTime plus two
        /// split times.
        /// </summary>
        private float doVenonatMoveLogic()
        {
            float time = 0f;
            List<int> list = new List<int>();
            for (int i = 0; i < this.Items.Count; i++)
            {
                if (this.Items[i].ExistVenonat())
                {
                    if (this.Items[i].IsActiveVenonatSplit)
                    {
                        list.Add(i);
                    }
                    else if (!this.Items[i].IsVenonatMoved)
                    {
                        int movedIndex = this.DoVenonatMove(this.Items[i]);
                        this.Items[i].IsVenonatMoved = true;
                        if (movedIndex != -1)
                        {
                            this.Items[movedIndex].IsVenonatMoved = true;
                            time = TG_TimeDefine.VenonatMoveTime;
                        }
                    }
                }
            }
            for (int j = 0; j < list.Count; j++)
            {
                this.DarkVenonateSplit(this.Items[list[j]], time);
                time += TG_TimeDefine.VenonatSplitTime;
            }
            list.Clear();
            return time;
        }

        /// <summary>
        /// For each caterpillar, counts the body cells whose ice layer has BlockId 0 or less. If
        /// some cells are free but not all, it flees. If all are free, it is caught, counted as a
        /// task target and, on a client, shown. If none are free, nothing happens. For example, a
        /// three-cell body with one free cell flees, and with three free cells it is caught.
        /// Removing and releasing caught caterpillars waits until after the scan. Only fleeing sets
        /// a wait.
        /// </summary>
        private float doCheckCaterpillarState()
        {
            float time = 0f;
            int count = this.Caterpillars.Count;
            if (count > 0)
            {
                List<TG_Caterpillar> list = new List<TG_Caterpillar>();
                int freeCount = 0;
                int index = 0;
                for (int i = 0; i < count; i++)
                {
                    freeCount = 0;
                    index = 0;
                    for (int j = 0; j < this.Caterpillars[i].Body.Count; j++)
                    {
                        index = this.Caterpillars[i].Body[j];
                        if (this.Ices[index].BlockId <= 0)
                        {
                            freeCount++;
                        }
                    }
                    if ((freeCount > 0) && (freeCount < this.Caterpillars[i].Body.Count))
                    {
                        this.Caterpillars[i].Flee();
                        time = TG_TimeDefine.CaterpillarFleeTime;
                    }
                    else if (freeCount == this.Caterpillars[i].Body.Count)
                    {
                        this.Caterpillars[i].BeCatched();
                        list.Add(this.Caterpillars[i]);
                        this.DoCheckTaskTarget(0x1f41);
                        if (this.IsClient)
                        {
                            this.RefreshTaskTarget();
                            this.PlayReceiveTargetsAnim(0x1f41, this.Caterpillars[i].Center, 0x51, 0f);
                        }
                    }
                }
                for (int k = 0; k < list.Count; k++)
                {
                    TG_Caterpillar item = list[k];
                    int center = item.Center;
                    this.RemoveCaterpillar(center);
                    TG_Caterpillar.Release(ref item);
                }
            }
            return time;
        }

        /// <summary>
        /// Takes only the first queued effect; doCheckMoved comes back here each pass until the
        /// queue is empty.
        /// </summary>
        private void SettlementBulletEffect()
        {
            if (this.bulletChangeEffects.Count > 0)
            {
                this.bulletChangeEffects[0].DoExplode(0f, false, EffectType.ET_Hor);
                this.bulletChangeEffects.Remove(this.bulletChangeEffects[0]);
            }
        }

        /// <summary>
        /// Each nust that reports IsDropRemove explodes asynchronously, and on a client its cell is
        /// cleared in the view.
        /// </summary>
        private void doRemoveNust()
        {
            for (int i = 0; i < (this.ColNum * this.RowNum); i++)
            {
                TG_Item item = CollectionUtil.At<TG_Item>(this.Items, i);
                if (item.IsItemNust() && item.IsDropRemove())
                {
                    item.DoAsyncExplode(0f, false, EffectType.ET_Hor);
                    if (this.IsClient)
                    {
                        this.handle.OnClearNust(i);
                    }
                }
            }
        }

        /// <summary>
        /// Returns at once when the board has no pea. A pea explodes when the button layer at the
        /// same index holds a pea pit. The result tells doCheckMoved whether anything was removed.
        /// </summary>
        private bool doRemovePea()
        {
            if (!this.IsHasItem(TG_Item_Type.TG_ITEM_TYPE_PEA))
            {
                return false;
            }
            bool flag = false;
            for (int i = 0; i < (this.ColNum * this.RowNum); i++)
            {
                TG_Item item = CollectionUtil.At<TG_Item>(this.Items, i);
                if (item.IsItemPea())
                {
                    TG_Item button = CollectionUtil.At<TG_Item>(this.Buttons, i);
                    if (button.IsItemPeaPit())
                    {
                        item.DoExplode(0f, false, EffectType.ET_Hor);
                        flag = true;
                    }
                }
            }
            return flag;
        }

        /// <summary>
        /// Nusts are removed and pending effect items inserted before the fall is computed, so both
        /// take part in it. On a client with a positive MaxdropDelay and no queued bullet effects,
        /// onDropBack waits for the longest fall plus NextDropDelay. Otherwise it runs at once.
        /// </summary>
        private void doDrop()
        {
            this.doRemoveNust();
            this.asyncCreateEffectItemAndInsert();
            this.doDropImpl();
            if (((this.MaxdropDelay > 0f) && this.IsClient) && (this.bulletChangeEffects.Count == 0))
            {
                float time = this.maxDropTime + TG_TimeDefine.NextDropDelay;
                this.logger.Debug("掉落结束,掉落等待:{0}", new object[] { time });
                this.handle.OnAddTimer(this, time, new Action(this.onDropBack));
            }
            else
            {
                this.onDropBack();
            }
        }

        /// <summary>
        /// Computes one complete fall. maxDropTime becomes the longest total fall of any moved
        /// item, never below 0.1. Animation paths are built only on a client. downGroups and
        /// newGroups go to handle.OnDrop before item state is reset, and then both lists and the
        /// two exchanged-item references are cleared.
        /// </summary>
        private void doDropImpl()
        {
            this.logger.Debug("开始掉落", new object[0]);
            this.maxDropTime = 0f;
            this.doDropLogic();
            if (this.IsClient)
            {
                this.calDropPath();
            }
            foreach (TG_Item item in this.downGroups)
            {
                this.maxDropTime = Math.Max(this.maxDropTime, this.CalculateTotalDropTime(item));
            }
            this.maxDropTime = Math.Max(this.maxDropTime, 0.1f);
            this.handle.OnDrop(this, this.downGroups, this.newGroups, this.IsClient);
            this.doResetItemState();
            this._aExItem = null;
            this._bExItem = null;
            this.newGroups.Clear();
            this.downGroups.Clear();
        }

        /// <summary>
        /// Straight pulls from above come first. Then birth cells spawn new items in waves, and
        /// each wave drops without sliding until no birth cell takes an item. Finally every item
        /// drops with diagonal sliding allowed. If that step moved anything the whole process
        /// repeats, so it ends only after a pass in which nothing moved.
        /// </summary>
        private void doDropLogic()
        {
            this.doDropWhitVertical();
            List<TG_Item> createList = new List<TG_Item>();
            while (this.doCreateItemFromBirthPos(createList))
            {
                this.doItemDrop(createList, false);
                createList.Clear();
            }
            if (this.doItemDrop(this.Items, true))
            {
                this.doDropLogic();
            }
        }

        private bool doDropWhitVertical()
        {
            bool flag = false;
            // The scan starts at the last index, so lower holes are filled first. For each cell
            // that can take an item, the nearest item above that can fall is found and swapped in,
            // with the hole's site added to its path.
            for (int i = (this.ColNum * this.RowNum) - 1; i >= 0; i--)
            {
                TG_Item item = CollectionUtil.At<TG_Item>(this.Items, i);
                if (this.CheckCanDropIn(item))
                {
                    TG_Item dropItem = this.findDropWhitVerticalLogic(item);
                    if (dropItem == null)
                    {
                        continue;
                    }
                    dropItem.AddDropPath(item.GetSitPos());
                    int index = item.GetItemIndex(this.ColNum);
                    if (!this.downGroups.Contains(dropItem))
                    {
                        this.downGroups.Add(dropItem);
                    }
                    this.SwapItem(index, dropItem.Index);
                    flag = true;
                }
            }
            return flag;
        }

        /// <summary>
        /// Creates at most one item per column on each call. The item appears at that column's
        /// birth row, birthPosYs[i], and only when that cell is on the board and can take an item.
        /// Each new item's path starts at its own site, and it joins downGroups.
        /// </summary>
        private bool doCreateItemFromBirthPos(List<TG_Item> createList)
        {
            bool flag = false;
            for (int i = 0; i < this.ColNum; i++)
            {
                Vec2 pos = new Vec2(i, this.birthPosYs[i]);
                int index = this.GetIndexByPos(pos);
                if ((index >= 0) && (index <= this.MaxIndex))
                {
                    TG_Item birthItem = CollectionUtil.At<TG_Item>(this.Items, index);
                    if (this.CheckCanDropIn(birthItem))
                    {
                        TG_Item newItem = this.createNormalItem(i, this.birthPosYs[i]);
                        if (newItem != null)
                        {
                            newItem.AddDropPath(newItem.SitePos);
                            createList.Add(newItem);
                            if (!this.downGroups.Contains(newItem))
                            {
                                this.downGroups.Add(newItem);
                            }
                            flag = true;
                        }
                    }
                }
            }
            return flag;
        }

        /// <summary>
        /// Walks the list from the end, so for Items the higher indices go first. Every item gets
        /// its own site as a path start before it moves. Returns true if any item moved.
        /// </summary>
        private bool doItemDrop(List<TG_Item> drops, bool isSilde = true)
        {
            bool flag = false;
            for (int i = drops.Count - 1; i >= 0; i--)
            {
                TG_Item item = drops[i];
                if (item.DropPaths.Count <= 0)
                {
                    item.AddDropPath(item.SitePos);
                }
                flag = (this.doItemDrop(item, isSilde) ? true : flag);
            }
            return flag;
        }

        /// <summary>
        /// Moves one item until it can go no further. Straight down comes first: the item jumps to
        /// the lowest reachable cell, adding every row from its own row to the target row to its
        /// path. Only when it cannot go straight down does it try down-left, then down-right. A
        /// diagonal move needs isSilde, a target that is not a birth position, and the matching
        /// slide check. Each move restarts the loop from the new cell.
        /// </summary>
        private bool doItemDrop(TG_Item item, bool isSilde)
        {
            if (!item.CheckCellFallDown())
            {
                return false;
            }
            bool flag = false;
            bool moved = true;
            while (moved)
            {
                moved = false;
                int curIndex = item.GetItemIndex(this.ColNum);
                TG_Item bottom = this.findBottomWhitVerticalLogic(item);
                if (bottom != null)
                {
                    moved = true;
                    flag = true;
                    for (int k = item.SitePos.Y; k <= bottom.SitePos.Y; k++)
                    {
                        item.AddDropPath(new Vec2(item.SitePos.X, k));
                    }
                    if (!this.downGroups.Contains(item))
                    {
                        this.downGroups.Add(item);
                    }
                    this.logger.Debug("drop swap :{0} -> {1}", new object[] { curIndex, bottom.Index });
                    this.SwapItem(item.Index, bottom.Index);
                }
                int leftIndex = this.GetBottomLeftItem(curIndex);
                if (!moved && (leftIndex >= 0))
                {
                    TG_Item left = CollectionUtil.At<TG_Item>(this.Items, leftIndex);
                    if ((isSilde && !this.CheckExistBirthPos(left)) && this.CheckCanSildeLeft(item))
                    {
                        moved = true;
                        flag = true;
                        item.AddDropPath(left.SitePos);
                        if (!this.downGroups.Contains(item))
                        {
                            this.downGroups.Add(item);
                        }
                        this.logger.Debug("drop swap :{0} -> {1}", new object[] { curIndex, left.Index });
                        this.SwapItem(curIndex, left.Index);
                    }
                }
                int rightIndex = this.GetBottemRightItem(curIndex);
                if (!moved && (rightIndex >= 0))
                {
                    TG_Item right = CollectionUtil.At<TG_Item>(this.Items, rightIndex);
                    if ((isSilde && !this.CheckExistBirthPos(right)) && this.CheckCanSildeRigh(item))
                    {
                        moved = true;
                        flag = true;
                        item.AddDropPath(right.SitePos);
                        if (!this.downGroups.Contains(item))
                        {
                            this.downGroups.Add(item);
                        }
                        this.logger.Debug("drop swap :{0} -> {1}", new object[] { curIndex, right.Index });
                        this.SwapItem(curIndex, right.Index);
                    }
                }
            }
            return flag;
        }

        /// <summary>
        /// Climbs from a hole to find what falls into it. The cell above is returned if it can
        /// fall, and if that cell is pass-through the search continues above it. Each pass-through
        /// cell is appended as the recursion unwinds, so the path reads top to bottom. For example,
        /// an item in row 0, above a pass-through row 1 and a hole in row 2, gets row 0 and then
        /// row 1; the caller then adds row 2.
        /// </summary>
        private TG_Item findDropWhitVerticalLogic(TG_Item item)
        {
            int topItem = this.GetTopItem(item.GetItemIndex(this.ColNum));
            if (topItem >= 0)
            {
                TG_Item target = CollectionUtil.At<TG_Item>(this.Items, topItem);
                if (target.CheckCellFallDown())
                {
                    target.AddDropPath(target.SitePos);
                    return target;
                }
                if (target.CheckCellThrough())
                {
                    TG_Item found = this.findDropWhitVerticalLogic(target);
                    if (found != null)
                    {
                        found.AddDropPath(target.SitePos);
                        return found;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Finds where cur lands. If the cell directly below is not pass-through, it returns null.
        /// The search goes down to the first cell that is not pass-through, or to the board edge.
        /// It then climbs back while the cell cannot take an item, never rising above cur. The cell
        /// reached is returned only if it can take an item.
        /// </summary>
        private TG_Item findBottomWhitVerticalLogic(TG_Item cur)
        {
            int index = this.GetBottomItem(cur.Index);
            if (index < 0)
            {
                return null;
            }
            TG_Item item = CollectionUtil.At<TG_Item>(this.Items, index);
            if (!item.CheckCellThrough())
            {
                return null;
            }
            while ((index >= 0) && item.CheckCellThrough())
            {
                index = this.GetBottomItem(item.Index);
                if (index >= 0)
                {
                    item = CollectionUtil.At<TG_Item>(this.Items, index);
                }
            }
            while ((item.Index > cur.Index) && !this.CheckCanDropIn(item))
            {
                index = this.GetTopItem(item.Index);
                item = CollectionUtil.At<TG_Item>(this.Items, index);
            }
            if (this.CheckCanDropIn(item))
            {
                return item;
            }
            return null;
        }

        /// <summary>
        /// Turns planned paths into timed steps, so that within one step each cell is claimed by
        /// only one item. Each loop is one step: items claim the next cell of their path in
        /// downGroups order. An item whose next cell is already locked calls AddActionPathToo
        /// instead, and the cell its action path now ends on is locked. finished counts each item
        /// once, when its path runs out, and the loop stops when all are done. The step lists then
        /// replace DropPaths.
        /// </summary>
        private void calDropPath()
        {
            List<int> locks = new List<int>();
            int finished = 0;
            while (true)
            {
                locks.Clear();
                foreach (TG_Item item in this.downGroups)
                {
                    if (item.DropPaths.Count > 0)
                    {
                        Vec2 pos = item.DropPaths.FirstOrDefault<Vec2>();
                        int indexByPos = this.GetIndexByPos(pos);
                        if (!locks.Contains(indexByPos))
                        {
                            locks.Add(indexByPos);
                            item.AddActionPath(pos);
                            item.DropPaths.Remove(pos);
                        }
                        else
                        {
                            item.AddActionPathToo();
                            locks.Add(this.GetIndexByPos(item.ActionPaths[item.ActionPaths.Count - 1]));
                        }
                    }
                    if ((item.DropPaths.Count <= 0) && !item.IsCalDropPath)
                    {
                        finished++;
                        item.IsCalDropPath = true;
                    }
                }
                if (finished >= this.downGroups.Count)
                {
                    break;
                }
            }
            foreach (TG_Item item in this.downGroups)
            {
                item.IsCalDropPath = false;
                item.DropPaths.Clear();
                foreach (Vec2 path in item.ActionPaths)
                {
                    item.DropPaths.Add(path);
                }
            }
        }

        /// <summary>
        /// Ends one drop. On a client in a time-limited stage, the countdown stops once the game is
        /// finished. combo grows by one per drop. A server only sets IsNeedCheckMoved; on any other
        /// side doCheckMoved is called directly.
        /// </summary>
        private void onDropBack()
        {
            if ((this.IsClient && this.StageDate.IsTimeLimit) && this.doCheckGameFinish())
            {
                this.handle.OnStopBattleCountDown();
            }
            this.combo++;
            if (this.IsServer)
            {
                this.IsNeedCheckMoved = true;
            }
            else
            {
                this.doCheckMoved();
            }
        }

        /// <summary>
        /// Never rolls once the game is finished. A side's current roll target counts only when all
        /// its task targets are finished; that side's index then advances and its RollNum is added.
        /// Both sides share one roll. For example, a finished A target with RollNum 2 and a
        /// finished B target with RollNum 3 call doRolling(5). A side whose index is past the end
        /// of its list adds nothing.
        /// </summary>
        private bool doCheckRollTarget()
        {
            if (this.doCheckGameFinish())
            {
                return false;
            }
            int num = 0;
            List<TG_RollTarget> aRollTargets = this.ARollTargets;
            int aRollIndex = this.aRollIndex;
            TG_RollTarget aTarget = (aRollIndex < aRollTargets.Count) ? aRollTargets[aRollIndex] : null;
            if (aTarget != null)
            {
                if (aTarget.Targets.All<TG_TaskTarget>(target => target.CheckFinish()))
                {
                    this.aRollIndex++;
                    num += aTarget.RollNum;
                }
            }
            List<TG_RollTarget> bRollTargets = this.BRollTargets;
            int index = this.bRollIndex;
            TG_RollTarget bTarget = (index < bRollTargets.Count) ? bRollTargets[index] : null;
            if (bTarget != null)
            {
                if (bTarget.Targets.All<TG_TaskTarget>(target => target.CheckFinish()))
                {
                    this.bRollIndex++;
                    num += bTarget.RollNum;
                }
            }
            if (num > 0)
            {
                this.doRolling(num);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks auto roll targets in order and rolls for the first one whose target ids no longer
        /// appear in its top SerchRow rows. It searches the button, item, mesh, ice and cloud
        /// layers, matching items on ExternalId and the other layers on BlockId. For example,
        /// ColNum 9 and SerchRow 2 check indices 0 to 17. A target whose SerchRow exceeds RowNum
        /// stops the search with false, and later targets are not checked.
        /// </summary>
        private bool doCheckAutoRollTarget()
        {
            for (int i = 0; i < this.AutoRollTargets.Count; i++)
            {
                TG_RollTarget target = CollectionUtil.At<TG_RollTarget>(this.AutoRollTargets, i);
                int serchRow = target.SerchRow;
                if (serchRow > this.RowNum)
                {
                    return false;
                }
                bool flag = true;
                foreach (TG_TaskTarget target2 in target.Targets)
                {
                    for (int j = 0; j < (serchRow * this.ColNum); j++)
                    {
                        TG_Item item = CollectionUtil.At<TG_Item>(this.Buttons, j);
                        if (item.BlockId == target2.Target)
                        {
                            flag = false;
                            break;
                        }
                        TG_Item item2 = CollectionUtil.At<TG_Item>(this.Items, j);
                        if (item2.ExternalId == target2.Target)
                        {
                            flag = false;
                            break;
                        }
                        TG_Item item3 = CollectionUtil.At<TG_Item>(this.Meshs, j);
                        if (item3.BlockId == target2.Target)
                        {
                            flag = false;
                            break;
                        }
                        TG_Item item4 = CollectionUtil.At<TG_Item>(this.Ices, j);
                        if (item4.BlockId == target2.Target)
                        {
                            flag = false;
                            break;
                        }
                        TG_Item item5 = CollectionUtil.At<TG_Item>(this.Clouds, j);
                        if (item5.BlockId == target2.Target)
                        {
                            flag = false;
                            break;
                        }
                    }
                    if (!flag)
                    {
                        break;
                    }
                }
                if (flag)
                {
                    return this.doRolling(target.RollNum);
                }
            }
            return false;
        }

        /// <summary>
        /// True only when the side whose round it is has used up its roll targets. Any other status
        /// gives false.
        /// </summary>
        private bool doCheckRollTargetFinish()
        {
            bool flag = false;
            if (this.m_Status == GameStatus.GS_ARound)
            {
                flag = this.aRollIndex >= this.ARollTargets.Count;
            }
            else if (this.m_Status == GameStatus.GS_BRound)
            {
                flag = this.bRollIndex >= this.BRollTargets.Count;
            }
            return flag;
        }
    }
}
