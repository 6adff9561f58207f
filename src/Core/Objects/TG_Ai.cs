/*
 * Chooses a swap for a computer player on a match-three board. GetAiMoveData resets item marks,
 * then GetAllExchangeData probes every swappable pair of neighbouring cells. For each pair,
 * GetExchangeLevel has DoMarkCache and the Find methods record in each item's MarkedCache which
 * cells would clear together. It then grades the swap with a level and two task flags, passes it
 * to the handle for weighting and swaps the board back. The graded pairs are sorted, one is picked
 * by difficulty, and its MarkedCache groups are rebuilt. Every probe swaps items on the shared
 * Game board in place, so the board is in its starting arrangement only between probes.
 */
using System.Collections.Generic;
using System.Linq;
using System;

namespace Core.Objects
{
    /// <summary>
    /// Holds the board it reads and mutates, the difficulty that picks among graded swaps, the
    /// handle that weighs each grade, and the graded swaps from the last scan.
    /// </summary>
    public class TG_Ai
    {
        /// <summary>
        /// Board being analysed; probes swap its items in place and swap them back before moving
        /// on.
        /// </summary>
        private TG_Game Game;
        private AiSystemType aiType;//玩家类型
        /// <summary>
        /// Decides which entry of the sorted finalDatas GetAiMoveData returns.
        /// </summary>
        private Msg.AILevel level;
        /// <summary>
        /// Called once per candidate swap, at the end of GetExchangeLevel, after the level and
        /// target flags are set.
        /// </summary>
        private TG_IAIHandle handle;
        /// <summary>
        /// Filled and sorted by GetAllExchangeData and read by GetAiMoveData; one entry per
        /// swappable pair from the most recent scan.
        /// </summary>
        private List<sAiData> finalDatas = new List<sAiData>();
        private System.Random random = new System.Random();

        /// <summary>
        /// Only stores references; no board work happens until GetAiMoveData is called.
        /// </summary>
        public TG_Ai(TG_Game game, AiSystemType type, Msg.AILevel level, TG_IAIHandle aiHandle)
        {
            Game = game;
            aiType = type;
            this.level = level;
            handle = aiHandle; 
        }

        /// <summary>
        /// Picks one swap and writes its two cell indices to the out parameters. With no swappable
        /// pair both stay -1 while the method still returns true, so callers must test the indices
        /// rather than the return value. On return, the items' MarkedCache describes the clears the
        /// chosen swap would cause. The exception is when both chosen items are effects, in which
        /// case the caches stay empty.
        /// </summary>
        public bool GetAiMoveData(out int nFirstIndex, out int nSecondIndex)
        {
            nFirstIndex = -1;
            nSecondIndex = -1;
            // Starts the scan from known marks and empty caches.
            ClearMark();//清除标记以及缓存
            GetAllExchangeData();
            if (finalDatas.Count == 0)
            {
                // No candidates: both indices are still -1 here.
                return true;
            }
            // finalDatas is in ascending order, so Simple takes the first entry, Difficult the
            // last and Middle a random one; with a single pair all three give the same move.
            switch(level)
            {
                case Msg.AILevel.AI_Simple:
                    nFirstIndex = finalDatas[0].first;
                    nSecondIndex = finalDatas[0].second;
                    break;
                case Msg.AILevel.AI_Middle:
                    // A fresh generator seeded from the clock; Next's upper bound is exclusive, so
                    // with 4 entries rand is 0 to 3.
                    System.Random r = new System.Random((int)System.DateTime.Now.Ticks);
                    int rand = r.Next(0, finalDatas.Count);
                    nFirstIndex = finalDatas[rand].first;
                    nSecondIndex = finalDatas[rand].second;
                    break;
                case Msg.AILevel.AI_Difficult:
                    nFirstIndex = finalDatas[finalDatas.Count - 1].first;
                    nSecondIndex = finalDatas[finalDatas.Count - 1].second;
                    break;
            }
            // Rebuilds MarkedCache for the chosen swap only, since GetExchangeLevel's ClearMark
            // emptied it after each probe.
            DoMarkCache(nFirstIndex, nSecondIndex);
            return true;
        }

        /// <summary>
        /// A non-positive colour never matches, so empty or special cells with such a colour value
        /// cannot form a square.
        /// </summary>
        private bool checkBird(int index, int color)
        {
            if (color <= 0)
            {
                return false;
            }
            //检查点上
            int leftIndex = Game.GetLeftItem(index);
            // Reports whether index with the given colour completes a 2x2 square. It tries the
            // four squares that have index as a corner, via the left/top, left/bottom, right/top
            // and right/bottom neighbours, and needs all three other cells of one square to match.
            // The cell at index itself is never read, which is why callers pass the colour to
            // test. Example: left, top and top-left all of colour 2 with color 2 gives true.
            int topIndex = Game.GetTopItem(index);
            int topLeftIndex = Game.GetTopLeftItem(index);
            int botIndex = Game.GetBottomItem(index);
            int botLeftIndex = Game.GetBottomLeftItem(index);
            int rightIndex = Game.GetRightItem(index);
            int topRightIndex = Game.GetTopRightItem(index);
            int botRightIndex = Game.GetBottemRightItem(index);
            // A negative neighbour index means off the board; && short-circuits so Items.At is
            // only reached after all three indices are checked.
            if (leftIndex >= 0 && topIndex >= 0 && topLeftIndex >= 0 &&
                Game.Items.At(leftIndex).GetColorType() == color && Game.Items.At(topIndex).GetColorType() == color && Game.Items.At(topLeftIndex).GetColorType() == color)
            {
                return true;
            }
            if (leftIndex >= 0 && botIndex >= 0 && botLeftIndex >= 0 &&
                Game.Items.At(leftIndex).GetColorType() == color && Game.Items.At(botIndex).GetColorType() == color && Game.Items.At(botLeftIndex).GetColorType() == color)
            {
                return true;
            }
            if (rightIndex >= 0 && topIndex >= 0 && topRightIndex >= 0 &&
                Game.Items.At(rightIndex).GetColorType() == color && Game.Items.At(topIndex).GetColorType() == color && Game.Items.At(topRightIndex).GetColorType() == color)
            {
                return true;
            }
            if (rightIndex >= 0 && botIndex >= 0 && botRightIndex >= 0 &&
                 Game.Items.At(rightIndex).GetColorType() == color && Game.Items.At(botIndex).GetColorType() == color &&
                 Game.Items.At(botRightIndex).GetColorType() == color)
            {
                return true;
            }
            return false;
        }

        //清除标记以及缓存
        private void ClearMark()
        {
            // Sets every item's horizontal and vertical marks to 1 and empties its MarkedCache;
            // exploding, moving and handled flags are left as they are.
            foreach (var item in Game.Items)
            {
                item.setMarkedHor(1);
                item.setMarkedVel(1);
                item.MarkedCache.Clear();
            }
        }
        //填充缓存
        private void DoMarkCache(int id1, int id2)
        {
            // Simulates swapping id1 and id2 and records, in the MarkedCache of each cell that
            // would clear, the indices of every cell in its group. Shapes are searched from the
            // biggest down: mark of five or more, crossing threes, vertical then horizontal runs
            // over three, 2x2 squares, then plain threes. The Find methods set MarkedAlready on
            // the cells they group. All marks and flags are reset once the board is swapped back,
            // so MarkedCache is the only result left behind.
            bool isBlackBoom = false;
            // Two effects swapped together are graded from their types in GetExchangeLevel, so
            // nothing is cached and the board is not swapped here.
            if (Game.Items.At(id1).IsItemEffect() && Game.Items.At(id2).IsItemEffect())
            {//都是特效，直接返回
                return;
            }
            // Applied to the live board; the matching swap after the scans restores it, and no
            // path past this point returns early.
            Game.SwapItem(id1, id2);
            foreach (var item in Game.Items)
            {
                // Keeps groups from an earlier probe out of this one's caches.
                item.MarkedCache.Clear();
            }
            // When DoAddMark reports no match nothing is cached, but the board is still swapped
            // back below.
            if (Game.DoAddMark())
            {
                // Every scan walks columns from ColNum-1 down to 0 and, within each, rows upward
                // from 0, using GetIndexByPos to turn (row, col) into an item index.
                for (int col = Game.ColNum - 1; col >= 0; col--)
                {
                    for (var row = 0; row < Game.RowNum; row++)
                    {
                        var index = Game.GetIndexByPos(row, col);
                        var item = Game.Items.At(index);
                        // A mark of five or more in either direction is tried first, as a start
                        // cell for the five-cell FindBlack group.
                        if (item.GetMarkedHor() >= 5 || item.GetMarkedVel() >= 5)
                        {
                            if (item.CheckMatchSpecial())
                            {
                                isBlackBoom = FindBlack(item);
                            }
                        }
                    }
                }
                //金条
                for (int col = Game.ColNum - 1; col >= 0; col--)
                {
                    for (var row = 0; row < Game.RowNum; row++)
                    {
                        var index = Game.GetIndexByPos(row, col);
                        var item = Game.Items.At(index);
                        // Cells with both marks at least 3 are tried as the meeting point of a
                        // horizontal and a vertical part for FindGold.
                        if (item.GetMarkedHor() >= 3 && item.GetMarkedVel() >= 3)
                        {
                            if (item.CheckMatchSpecial())
                            {
                                isBlackBoom = (FindGold(item)) ? true : isBlackBoom;
                            }
                        }
                    }
                }
                //小燕子
                for (int col = Game.ColNum - 1; col >= 0; col--)
                {
                    for (var row = 0; row < Game.RowNum; row++)
                    {
                        var index = Game.GetIndexByPos(row, col);
                        var item = Game.Items.At(index);
                        // Strictly more than 3 vertically; an exact 3 is left to the plain-run
                        // scan near the end.
                        if (item.GetMarkedVel() > 3 && item.CheckMatchSpecial())
                        {
                            isBlackBoom = (FindVelEffect(item)) ? true : isBlackBoom;
                        }
                    }
                }

                //火箭
                for (int col = Game.ColNum - 1; col >= 0; col--)
                {
                    for (var row = 0; row < Game.RowNum; row++)
                    {
                        var index = Game.GetIndexByPos(row, col);
                        var item = Game.Items.At(index);
                        // Strictly more than 3 horizontally, for the same reason as the vertical
                        // scan above.
                        if (item.GetMarkedHor() > 3 && item.CheckMatchSpecial())
                        {
                            isBlackBoom = (FindHorEffect(item)) ? true : isBlackBoom;
                        }
                    }
                }
                //大燕子
                for (int col = Game.ColNum - 1; col >= 0; col--)
                {
                    for (var row = 0; row < Game.RowNum; row++)
                    {
                        var index = Game.GetIndexByPos(row, col);
                        var item = Game.Items.At(index);
                        // Candidates need both marks at least 2 and must complete a 2x2 square of
                        // their own colour according to checkBird.
                        if (item.CheckMatchSpecial() && item.GetMarkedHor() >= 2 && item.GetMarkedVel() >= 2 && checkBird(item.GetItemIndex(Game.ColNum), item.GetColorType()))
                        {
                            isBlackBoom = (FindBirdEffect(item)) ? true : isBlackBoom;
                        }
                    }
                }
                // Plain vertical threes: from a cell with vertical mark exactly 3, the two cells
                // above join if they share its colour and pass CheckAddMark. When the group
                // reaches three, each member's MarkedCache gets every member's index, itself
                // included. Example: a cell with two matching cells above gives three members,
                // each caching the same three indices.
                var  outItem = new List<TG_Item>();
                for (int col = Game.ColNum - 1; col >= 0; col--)
                {
                    for (var row = 0; row < Game.RowNum; row++)
                    {
                        outItem.Clear();
                        var index = Game.GetIndexByPos(row, col);
                        var item = Game.Items.At(index);
                        var itemColor = item.GetColorType();
                        outItem.Add(item);
                        if (item.GetMarkedVel() == 3 && item.CheckMatchSpecial())
                        {
                            int itemTopId = Game.GetTopItem(index);
                            int itemTopTopId = Game.GetTopItem(itemTopId);
                            // A missing cell above skips this cell; outItem is cleared again at
                            // the start of the next cell.
                            if (itemTopId < 0 || itemTopTopId < 0)
                            {
                                continue;
                            }
                            var itemTop = Game.Items.At(itemTopId);
                            var itemTopTopTop = Game.Items.At(itemTopTopId);
                            if (itemTop.GetColorType() == itemColor && itemTop.CheckAddMark())
                            {
                                outItem.Add(itemTop);
                            }
                            if (itemTopTopTop.GetColorType() == itemColor && itemTopTopTop.CheckAddMark())
                            {
                                outItem.Add(itemTopTopTop);
                            }
                            // Fewer than three means a colour gap or a refused cell, and nothing
                            // is cached for this start cell.
                            if (outItem.Count >= 3)
                            {
                                foreach (var outTarget in outItem)
                                {
                                    foreach (var outOther in outItem)
                                    {
                                        outOther.MarkedCache.Add(outTarget.GetItemIndex(Game.ColNum));
                                    }
                                }
                            }
                        }
                    }
                }
                // Same rule for plain horizontal threes, reading the two cells to the right
                // instead of above.
                var outItem2 = new List<TG_Item>();
                for (int col = Game.ColNum - 1; col >= 0; col--)
                {
                    for (var row = 0; row < Game.RowNum; row++)
                    {
                        outItem2.Clear();
                        var index = Game.GetIndexByPos(row, col);
                        var item = Game.Items.At(index);
                        var itemColor = item.GetColorType();
                        outItem2.Add(item);
                        if (item.GetMarkedHor() == 3 && item.CheckMatchSpecial())
                        {
                            int itemRight = Game.GetRightItem(index);
                            int itemRightRight = Game.GetRightItem(itemRight);
                            if (itemRight < 0 || itemRightRight < 0)
                            {
                                continue;
                            }
                            var itemFirst = Game.Items.At(itemRight);
                            var itemSecond = Game.Items.At(itemRightRight);
                            if (itemFirst.GetColorType() == itemColor && itemFirst.CheckAddMark())
                            {
                                outItem2.Add(itemFirst);
                            }
                            if (itemSecond.GetColorType() == itemColor && itemSecond.CheckAddMark())
                            {
                                outItem2.Add(itemSecond);
                            }
                            // Each member, including the start cell, receives all member indices.
                            if (outItem2.Count >= 3)
                            {
                                foreach (var outTarget in outItem2)
                                {
                                    foreach (var outOther in outItem2)
                                    {
                                        outOther.MarkedCache.Add(outTarget.GetItemIndex(Game.ColNum));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Undo the probe swap, then clear every per-probe flag and set marks back to 1;
            // MarkedCache is not touched here.
            Game.SwapItem(id1, id2);
            foreach (var item in Game.Items)
            {
                item.SetMoveItem(false);
                item.SetMarkedHor(1);
                item.SetMarkedVel(1);
                item.MarkedAlready = false;
                item.MarkedForExplodingCallfunc = false;
                item.SetExploding(false);
            }
        }

        //寻找夹心饼干 返回是否是夹心饼干
        public bool FindBlack(TG_Item item)
        {
            // Builds a five-cell group from item. It first walks up, taking up to four cells that
            // pass CheckAddMark and share the colour, and stops at the first off-board or failing
            // cell. Below five, it starts over walking right. Only up and right are walked, so a
            // run is found only from its end on the other side. Example: item plus three above is
            // 4, so it retries, and four to the right gives 5 and true.
            int index = item.GetItemIndex(Game.ColNum);
            int itemColor = item.GetColorType();
            List<TG_Item> targets = new List<TG_Item>() { item };
            var realIndex = index;

            //上方5个元素for循环
            for (int i = 0; i < 4; i++)
            {
                realIndex = Game.GetTopItem(realIndex);
                if (realIndex == -1)
                {
                    break;
                }
                var realItem = Game.Items.At(realIndex);
                if (realItem.CheckAddMark() && realItem.GetColorType() == itemColor)
                {
                    targets.Add(realItem);
                }
                else
                {
                    break;
                }
            }
            //上方不够，则计算右方
            if (targets.Count < 5)
            {
                // The upward attempt is discarded, not combined with the rightward one.
                targets.Clear();
                targets.Add(item);
                realIndex = index;
                for (int i = 0; i < 4; i++)
                {
                    realIndex = Game.GetRightItem(realIndex);
                    if (realIndex == -1)
                    {
                        break;
                    }
                    var realItem = Game.Items.At(realIndex);
                    if (realItem.CheckAddMark() && realItem.GetColorType() == itemColor)
                    {
                        targets.Add(realItem);
                    }
                    else
                    {
                        break;
                    }
                }
            }

            //上方或者右方为5个以上
            if (targets.Count() >= 5)
            {
                //设置已处理标志
                foreach (var targetItem in targets)
                {
                    // Marks the group as handled before cross-caching indices, for every member
                    // alike.
                    targetItem.MarkedAlready = true;
                }
                //之前消除方块全部遍历添加，一个方块可以消除其他方块得分以及任务目标
                foreach (var targetItem in targets)
                {
                    foreach (var increase in targets)
                    {
                        increase.MarkedCache.Add(targetItem.GetItemIndex(Game.ColNum));
                    }
                }
                targets.Clear();
                return true;
            }
            else
            {
                targets.Clear();
                return false;
            }
        }
        //寻找金条
        private bool FindGold(TG_Item item)
        {
            //插入item
            int index = item.GetItemIndex(Game.ColNum);
            // Assembles an L or T of at least five. Horizontally it wants item plus two, taking up
            // to two cells to the left and then topping up from the right while under three. It
            // then takes every matching cell above, with no limit, and tops up from below while
            // under five. Each walk stops at the first off-board, refused or other-coloured cell.
            // Example T: one left match gives 2, one right match makes 3, two above make 5.
            int itemColor = item.GetColorType();
            List<TG_Item> targets = new List<TG_Item>() { item };
            //左方元素for循环
            int realIndex = index;

            //左方
            for (int i = 0; i < 2; i++)
            {
                realIndex = Game.GetLeftItem(realIndex);
                if (realIndex == -1)
                {
                    break;
                }
                var realItem = Game.Items.At(realIndex);
                if (realItem.CheckAddMark() && realItem.GetColorType() == itemColor)
                {
                    targets.Add(realItem);
                }
                else
                {
                    break;
                }
            }

            //左方不够，则计算右方
            if (targets.Count != 3)
            {
                realIndex = index;
                while (targets.Count < 3)
                {
                    realIndex = Game.GetRightItem(realIndex);
                    if (realIndex == -1)
                    {
                        break;
                    }
                    var realItem = Game.Items.At(realIndex);
                    if (realItem.CheckAddMark() && realItem.GetColorType() == itemColor)
                    {
                        targets.Add(realItem);
                    }
                    else
                    {
                        break;
                    }
                }
            }

            //上方for循环
            realIndex = index;
            // Unbounded: ends only at the board edge or a non-matching cell, so 3 horizontal plus
            // 3 above gives a six-cell group, all of it cached.
            while (true)
            {
                realIndex = Game.GetTopItem(realIndex);
                if (realIndex == -1)
                {
                    break;
                }
                var realItem = Game.Items.At(realIndex);
                if (realItem.CheckAddMark() && realItem.GetColorType() == itemColor)
                {
                    targets.Add(realItem);
                }
                else
                {
                    break;
                }
            }

            //上方不够 则计算下方
            if (targets.Count != 5)
            {
                realIndex = index;
                while (targets.Count < 5)
                {
                    realIndex = Game.GetBottomItem(realIndex);
                    if (realIndex == -1)
                    {
                        break;
                    }
                    var realItem = Game.Items.At(realIndex);
                    if (realItem.CheckAddMark() && realItem.GetColorType() == itemColor)
                    {
                        targets.Add(realItem);
                    }
                    else
                    {
                        break;
                    }
                }
            }
            // A short horizontal part still passes if the vertical walks make up the count, e.g.
            // item, one left and three above is 5.
            if (targets.Count() < 5)
            {
                targets.Clear();
                return false;
            }
            foreach (var targetItem in targets)
            {
                targetItem.MarkedAlready = true;
            }
            //之前消除方块全部遍历添加，一个方块可以消除其他方块得分以及任务目标
            foreach (var targetItem in targets)
            {
                foreach (var increase in targets)
                {
                    increase.MarkedCache.Add(targetItem.GetItemIndex(Game.ColNum));
                }
            }
            targets.Clear();
            return true;
        }
        //寻找爆炸火箭
        public bool FindHorEffect(TG_Item item)
        {
            //插入item
            int index = item.GetItemIndex(Game.ColNum);
            // Collects item plus up to three matching cells on each side, each walk stopping at
            // the first mismatch. It succeeds with four or more members, at most seven, marking
            // and cross-caching them like FindBlack. Example: two left and one right gives 4 and
            // true; one on each side gives 3 and false.
            int itemColor = item.GetColorType();
            List<TG_Item> targets = new List<TG_Item>() { item };
            //左方元素for循环
            int realIndex = index;

            //左方
            for (int i = 0; i < 3; i++)
            {
                realIndex = Game.GetLeftItem(realIndex);
                if (realIndex == -1)
                {
                    break;
                }
                var realItem = Game.Items.At(realIndex);
                if (realItem.CheckAddMark() && realItem.GetColorType() == itemColor)
                {
                    targets.Add(realItem);
                }
                else
                {
                    break;
                }
            }
            //右方
            realIndex = index;
            for (int i = 0; i < 3; i++)
            {
                realIndex = Game.GetRightItem(realIndex);
                if (realIndex == -1)
                {
                    break;
                }
                var realItem = Game.Items.At(realIndex);
                if (realItem.CheckAddMark() && realItem.GetColorType() == itemColor)
                {
                    targets.Add(realItem);
                }
                else
                {
                    break;
                }
            }
            //左方和右方不够
            if (targets.Count() < 4)
            {
                targets.Clear();
                return false;
            }
            //设置已处理标志
            foreach (var targetItem in targets)
            {
                targetItem.MarkedAlready = true;
            }
            //之前消除方块全部遍历添加，一个方块可以消除其他方块得分以及任务目标
            foreach (var targetItem in targets)
            {
                foreach (var increase in targets)
                {
                    increase.MarkedCache.Add(targetItem.GetItemIndex(Game.ColNum));
                }
            }
            targets.Clear();
            return true;
        }
        //寻找小燕子
        public bool FindVelEffect(TG_Item item)
        {
            //插入item
            int index = item.GetItemIndex(Game.ColNum);
            // Vertical counterpart of FindHorEffect: up to three cells above and three below,
            // success at four or more members.
            int itemColor = item.GetColorType();
            List<TG_Item> targets = new List<TG_Item>() { item };
            int realIndex = index;

            //上方
            for (int i = 0; i < 3; i++)
            {
                realIndex = Game.GetTopItem(realIndex);
                if (realIndex == -1)
                {
                    break;
                }
                var realItem = Game.Items.At(realIndex);
                if (realItem.CheckAddMark() && realItem.GetColorType() == itemColor)
                {
                    targets.Add(realItem);
                }
                else
                {
                    break;
                }
            }
            realIndex = index;

            //下方
            for (int i = 0; i < 3; i++)
            {
                realIndex = Game.GetBottomItem(realIndex);
                if (realIndex == -1)
                {
                    break;
                }
                var realItem = Game.Items.At(realIndex);
                if (realItem.CheckAddMark() && realItem.GetColorType() == itemColor)
                {
                    targets.Add(realItem);
                }
                else
                {
                    break;
                }
            }
            // Below four, the local list is dropped and no flags or caches change.
            if (targets.Count() < 4)
            {
                targets.Clear();
                return false;
            }
            //设置已处理标志
            foreach (var targetItem in targets)
            {
                targetItem.MarkedAlready = true;
            }
            //之前消除方块全部遍历添加，一个方块可以消除其他方块得分以及任务目标
            foreach (var targetItem in targets)
            {
                foreach (var increase in targets)
                {
                    increase.MarkedCache.Add(targetItem.GetItemIndex(Game.ColNum));
                }
            }
            targets.Clear();
            return true;
        }

        //寻找大燕子，返回是否找到特效
        public bool FindBirdEffect(TG_Item item)
        {
            //插入item
            int index = item.GetItemIndex(Game.ColNum);
            // Grows a group from item's 2x2 square. The right, top and top-right neighbours join
            // only with both marks at least 2. Then, while under five, it tries in turn two up,
            // that cell's right, two right, that cell's top, left, top-left, below and
            // bottom-right. At least four members succeed, so item, right, top and top-right alone
            // qualify.
            int itemColor = item.GetColorType();
            List<TG_Item> targets = new List<TG_Item>() { item };

            //右中
            int realIndex = Game.GetRightItem(index);
            if (realIndex != -1)
            {
                var realItem = Game.Items.At(realIndex);
                if (realItem.CheckAddMark() && realItem.GetMarkedHor() >= 2 && realItem.GetMarkedVel() >= 2 && realItem.GetColorType() == itemColor)
                {
                    targets.Add(realItem);
                }
            }
            //上中
            realIndex = Game.GetTopItem(index);
            if (realIndex != -1)
            {
                var realItem = Game.Items.At(realIndex);
                if (realItem.CheckAddMark() && realItem.GetMarkedHor() >= 2 && realItem.GetMarkedVel() >= 2 && realItem.GetColorType() == itemColor)
                {
                    targets.Add(realItem);
                }
            }
            //右上
            realIndex = Game.GetTopRightItem(index);
            if (realIndex != -1)
            {
                var realItem = Game.Items.At(realIndex);
                if (realItem.CheckAddMark() && realItem.GetMarkedHor() >= 2 && realItem.GetMarkedVel() >= 2 && realItem.GetColorType() == itemColor)
                {
                    targets.Add(realItem);
                }
            }
            //左上中
            realIndex = Game.GetTopItem(Game.GetTopItem(index));
            // Added with no size check; at most four members exist before this, so the group can
            // reach five here.
            if (realIndex != -1)
            {
                var realItem = Game.Items.At(realIndex);
                if (realItem.CheckAddMark() && realItem.GetColorType() == itemColor)
                {
                    targets.Add(realItem);
                }
            }
            //左上右
            if (targets.Count < 5)
            {
                // realIndex still holds the result of the two-up lookup, so this tries the cell to
                // its right.
                realIndex = Game.GetRightItem(realIndex);
                if (realIndex != -1)
                {
                    var realItem = Game.Items.At(realIndex);
                    if (realItem.CheckAddMark() && realItem.GetColorType() == itemColor)
                    {
                        targets.Add(realItem);
                    }
                }
            }
            //左上右右
            if (targets.Count < 5)
            {
                realIndex = Game.GetRightItem(Game.GetRightItem(index));
                if (realIndex != -1)
                {
                    var realItem = Game.Items.At(realIndex);
                    if (realItem.CheckAddMark() && realItem.GetColorType() == itemColor)
                    {
                        targets.Add(realItem);
                    }
                }
            }
            //左上上右
            if (targets.Count < 5)
            {
                // realIndex now holds the two-right lookup, so this tries the cell above it.
                realIndex = Game.GetTopItem(realIndex);
                if (realIndex != -1)
                {
                    var realItem = Game.Items.At(realIndex);
                    if (realItem.CheckAddMark() && realItem.GetColorType() == itemColor)
                    {
                        targets.Add(realItem);
                    }
                }
            }
            //左中
            if (targets.Count < 5)
            {
                realIndex = Game.GetLeftItem(index);
                if (realIndex != -1)
                {
                    var realItem = Game.Items.At(realIndex);
                    if (realItem.CheckAddMark() && realItem.GetColorType() == itemColor)
                    {
                        targets.Add(realItem);
                    }
                }
            }
            //左上左
            if (targets.Count < 5)
            {
                realIndex = Game.GetTopItem(Game.GetLeftItem(index));
                if (realIndex != -1)
                {
                    var realItem = Game.Items.At(realIndex);
                    if (realItem.CheckAddMark() && realItem.GetColorType() == itemColor)
                    {
                        targets.Add(realItem);
                    }
                }
            }
            //左下中
            if (targets.Count < 5)
            {
                realIndex = Game.GetBottomItem(index);
                if (realIndex != -1)
                {
                    var realItem = Game.Items.At(realIndex);
                    if (realItem.CheckAddMark() && realItem.GetColorType() == itemColor)
                    {
                        targets.Add(realItem);
                    }
                }
            }
            //左下右
            if (targets.Count < 5)
            {
                realIndex = Game.GetBottemRightItem(index);
                if (realIndex != -1)
                {
                    var realItem = Game.Items.At(realIndex);
                    if (realItem.CheckAddMark() && realItem.GetColorType() == itemColor)
                    {
                        targets.Add(realItem);
                    }
                }
            }
            // On failure nothing has been flagged or cached yet, so returning leaves the items
            // unchanged.
            if (targets.Count() < 4)
            {
                return false;
            }
            //设置已处理标志
            foreach (var targetItem in targets)
            {
                targetItem.MarkedAlready = true;
            }
            //之前消除方块全部遍历添加，一个方块可以消除其他方块得分以及任务目标
            foreach (var targetItem in targets)
            {
                foreach (var increase in targets)
                {
                    increase.MarkedCache.Add(targetItem.GetItemIndex(Game.ColNum));
                }
            }
            targets.Clear();
            return true;
        }

        //获取所有可交换的位置以及相关权值
        public void GetAllExchangeData()
        {
            // Each cell is paired only with its top neighbour and with its right neighbour, held
            // in bot, so every adjacent pair is probed once rather than from both sides.
            // IsCanExchange filters pairs before any probe. Each accepted pair is graded by
            // GetExchangeLevel, which restores the board after its probe.
            finalDatas.Clear();

            for (int index = 0; index < Game.Items.Count; index++)
            {
                int top = Game.GetTopItem(index);
                int bot = Game.GetRightItem(index);
                if (top >= 0 && Game.IsCanExchange(index, top, true))
                {
                    sAiData data = GetExchangeLevel(index, top);
                    finalDatas.Add(data);
                }
                if (bot >= 0 && Game.IsCanExchange(index, bot, true))
                {
                    sAiData data = GetExchangeLevel(index, bot);
                    finalDatas.Add(data);
                }
            }

            // Sort uses sAiData's own comparison; GetAiMoveData relies on the ascending result
            // when it picks the first or last entry.
            finalDatas.Sort(); //由小到大
        }

        //获取交换对的等级
        private sAiData GetExchangeLevel(int first, int second)
        {
            // DoMarkCache leaves MarkedCache filled for this pair, and the level checks below read
            // those caches.
            DoMarkCache(first, second);
            sAiData data;
            data.first = first;
            data.second = second;
            // Stays -1 when DoAddMark finds no match or when no check below holds.
            data.level = -1;
            data.myTarget = false;
            data.otherTarget = false;
            // Swap again so DoAddMark marks the swapped board; Items.At(first) is now the item
            // that moved into first.
            Game.SwapItem(first, second);

            if (Game.DoAddMark())
            {
                TG_Item itemFirst = Game.Items.At(first);
                int itemFirstHor = itemFirst.GetMarkedHor(); //横向
                int itemFirstVel = itemFirst.GetMarkedVel(); //纵向
                TG_Item itemSecond = Game.Items.At(second);
                int itemSecondHor = itemSecond.GetMarkedHor();
                int itemSecondVel = itemSecond.GetMarkedVel();
                // The checks run in rising order and each overwrites level, so the last one that
                // holds wins. Example: first item horizontal 3 and vertical 1, second vertical 3
                // gives 1, then 2. If either item also completes a checkBird square it becomes 4,
                // and a mark of 5 anywhere gives 6.
                if ((itemFirstHor == 3 && itemFirstVel < 3) || (itemFirstVel == 3 && itemFirstHor < 3) || (itemSecondHor == 3 && itemSecondVel < 3) || (itemSecondVel == 3 && itemSecondHor < 3))
                {//横向或纵向消除，返回1
                    data.level = 1;
                }
                if ((itemFirstHor == 3 && itemFirstVel < 3) || (itemFirstHor < 3 && itemFirstVel == 3))
                {
                    if ((itemSecondHor == 3 && itemSecondVel < 3) || (itemSecondHor < 3 && itemSecondVel == 3))
                    {//交换处横向或者纵向都是3消，返回2 
                        data.level = 2;
                    }
                }
                if ((itemFirstHor == 4 && itemFirstVel < 3) || (itemFirstVel == 4 && itemFirstHor < 3) || (itemSecondHor == 4 && itemSecondVel < 3) || (itemSecondVel == 4 && itemSecondHor < 3))
                {//横向或纵向4消，返回3
                    data.level = 3;
                }
                // Each item's own colour at its new index is tested, so a 2x2 square formed by the
                // swap raises level to 4.
                if (checkBird(itemFirst.GetItemIndex(Game.ColNum), itemFirst.Color) || checkBird(itemSecond.GetItemIndex(Game.ColNum), itemSecond.Color))
                {
                    data.level = 4;
                }
                if (itemFirst.MarkedHor >= 3 && itemFirst.MarkedVel >= 3 || (itemSecond.MarkedHor >= 3 && itemSecond.MarkedVel >= 3))
                {
                    data.level = 5;
                }
                if (itemFirstVel >= 5 || itemFirstHor >= 5 || itemSecondHor >= 5 || itemSecondVel >= 5)
                {//横向或者纵向消5，返回6
                    data.level = 6;
                }
                // Only plain threes look further: an effect in the first item's cached group gives
                // 7 for a bird, 8 for a horizontal or vertical effect and 9 for gold, never
                // lowering a higher value.
                if (data.level == 1 || data.level == 2)
                {
                    foreach (var target in itemFirst.MarkedCache)
                    {//特效4
                        if (Game.Items.At(target).IsEffectBird() && data.level < 7)
                        {
                            data.level = 7;
                        }
                        if ((Game.Items.At(target).IsEffectHor() || Game.Items.At(target).IsEffectVel()) && data.level < 8)
                        {
                            data.level = 8;
                        }
                        if (Game.Items.At(target).IsEffectGold())
                        {
                            data.level = 9;
                        }
                    }
                    // The second item's group is read only when level is still 2, meaning the
                    // first group held no effect.
                    if (data.level == 2)
                    {
                        foreach (var target in itemSecond.MarkedCache)
                        {//特效特效４
                            if (Game.Items.At(target).IsEffectBird() && data.level < 7)
                            {
                                data.level = 7;
                            }
                            if (Game.Items.At(target).IsEffectHor() || Game.Items.At(target).IsEffectVel())
                            {
                                if (data.level < 8)
                                {
                                    data.level = 8;
                                }
                            }
                            if (Game.Items.At(target).IsEffectGold() && data.level < 9)
                            {
                                data.level = 9;
                            }
                        }
                    }
                }
                // From here the swapped items' own effect types decide, overriding any shape-based
                // level; the combinations rise to 18 for two black effects.
                if (itemFirst.IsEffectBird() && itemSecond.IsEffectBird())
                {//交换处两个特效
                    data.level = 10;
                }
                if (itemSecond.IsEffectBird() && (itemFirst.IsEffectVel() || itemFirst.IsEffectHor()) || (itemFirst.IsEffectBird() && (itemSecond.IsEffectHor() || itemSecond.IsEffectVel())))
                {//大燕子和小燕子，大燕子和火箭
                    data.level = 11;
                }
                if (itemFirst.IsEffectBird() && itemSecond.IsEffectGold() || (itemSecond.IsEffectBird() && itemFirst.IsEffectGold()))
                {//大燕子和金条
                    data.level = 12;
                }
                if (itemFirst.IsEffectVel() || itemFirst.IsEffectHor())
                {//火箭和小燕子，火箭和火箭,小燕子和小燕子
                    if (itemSecond.IsEffectVel() || itemSecond.IsEffectHor())
                    {
                        data.level = 13;
                    }
                }
                // A black effect swapped with a normal item rates 14 whatever shape the swap
                // forms.
                if (itemFirst.IsEffectBlack() && itemSecond.IsItemNormal() || (itemFirst.IsItemNormal() && itemSecond.IsEffectBlack()))
                {//夹心饼干与普通方块
                    data.level = 14;
                }
                if (itemFirst.IsEffectGold() && itemSecond.IsEffectGold() || ((itemFirst.IsEffectGold() && (itemSecond.IsEffectHor() || itemSecond.IsEffectVel())) || (itemSecond.IsEffectGold() && (itemFirst.IsEffectHor() || itemFirst.IsEffectVel()))))
                {//金条和金条 金条和火箭 金条和燕子
                    data.level = 15;
                }
                if (itemFirst.IsEffectBlack() && itemSecond.IsEffectBird() || (itemFirst.IsEffectBird() && itemSecond.IsEffectBlack()))
                {//夹心饼干与大燕子
                    data.level = 16;
                }
                if (itemFirst.IsEffectBlack() && itemSecond.IsEffectGold() || (itemFirst.IsEffectGold() && itemSecond.IsEffectBlack()) || ((itemFirst.IsEffectBlack() && (itemSecond.IsEffectHor() || itemSecond.IsEffectVel())) || ((itemFirst.IsEffectHor() || itemFirst.IsEffectVel()) && itemSecond.IsEffectBlack())))
                {//夹心饼干与金条 夹心饼干与火箭 火箭等
                    data.level = 17;
                }
                if (itemFirst.IsEffectBlack() && itemSecond.IsEffectBlack())
                {//两个夹心饼干
                    data.level = 18;
                }
                // Target flags are set only when DoAddMark matched; otherwise they stay false.
                JudgeTarget(itemFirst, itemSecond, ref data);
            }

            // Restore the board before weighting, so the handle sees the final level and flags.
            Game.SwapItem(first, second);
            handle.CalculateWeight(ref data);
            // Resets marks and empties MarkedCache so the next pair's probe starts from empty
            // caches.
            ClearMark();
            return data;
        }

        /*特效与特效，双方属于目标，有消除障碍的要求 */
        public void JudgeTarget(TG_Item item1, TG_Item item2, ref sAiData data)
        {
            // Sets otherTarget when a task in ATaskTargets with Num above zero matches, and
            // myTarget likewise for BTaskTargets. A swap of two effects, or any swap with a black
            // effect, is judged by the swapped items' own BlockIds. Any other swap is judged by
            // the BlockIds of every cell in either item's MarkedCache.
            data.myTarget = false;
            data.otherTarget = false;

            if (item1.IsItemEffect() && item2.IsItemEffect() || item1.IsEffectBlack() || item2.IsEffectBlack())
            {
                // The first matching task with a positive count settles the flag; later tasks are
                // not read.
                foreach (var target in Game.ATaskTargets)
                {
                    if (target.Target == item1.BlockId || target.Target == item2.BlockId)
                    {
                        if (target.Num > 0)
                        {
                            data.otherTarget = true;
                            break;
                        }
                    }
                }
                foreach (var target in Game.BTaskTargets)
                {
                    if (target.Target == item1.BlockId || target.Target == item2.BlockId)
                    {
                        if (target.Num > 0)
                        {
                            data.myTarget = true;
                            break;
                        }
                    }
                }
            }
            else
            {
                foreach (var target in Game.ATaskTargets)
                {
                    // break leaves only this inner loop; the check after the second inner loop
                    // ends the task loop once a match is found.
                    foreach (var index in item1.MarkedCache)
                    {
                        if (target.Target == Game.Items.At(index).BlockId && target.Num > 0)
                        {
                            data.otherTarget = true;
                            break;
                        }
                    }
                    foreach (var index in item2.MarkedCache)
                    {
                        if (target.Target == Game.Items.At(index).BlockId && target.Num > 0)
                        {
                            data.otherTarget = true;
                            break;
                        }
                    }
                    if (data.otherTarget)
                    {
                        break;
                    }
                }

                // Same search against BTaskTargets, setting myTarget.
                foreach (var target in Game.BTaskTargets)
                {
                    foreach (var index in item1.MarkedCache)
                    {
                        if (target.Target == Game.Items.At(index).BlockId && target.Num > 0)
                        {
                            data.myTarget = true;
                            break;
                        }
                    }
                    foreach (var index in item2.MarkedCache)
                    {
                        if (target.Target == Game.Items.At(index).BlockId && target.Num > 0)
                        {
                            data.myTarget = true;
                            break;
                        }
                    }
                    if (data.myTarget)
                    {
                        break;
                    }
                }

            }
        }
    }
}
