/*
 * Resolves special-tile matches and area blasts on a grid of TG_Item cells kept in Items in
 * row-major order (index = row * ColNum + column). The Find* methods walk outward from one item
 * and collect an unbroken group of same-colour cells that pass CheckAddMark. Once a group is big
 * enough they set MarkedAlready on each member and pick one member to get
 * MarkedForExplodingCallfunc. They then add score, pass the group to doChuanRanLogic, tell the
 * client handle to move the other members toward that member, and explode the group with effect
 * items first. checkBird tests for a same-colour 2x2 square, and the SpecialExplode* methods call
 * doItemDetonate on a fixed pattern of positions around a centre cell.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Core.Objects
{
    public partial class TG_Game
    {
        /// <summary>
        /// Collects up to two same-colour cells in each of the four directions, so a group has at
        /// most 9 cells, and needs at least 5. For example, an L-shape with the item at the corner,
        /// two cells to its right and two below it gives 1 + 2 + 2 = 5. It returns false without
        /// changing any item when the group is smaller.
        /// </summary>
        private bool FindGold(TG_Item item)
        {
            var index = item.GetItemIndex(ColNum);
            var color = item.GetColorType();
            // The passed item is always element 0, so it counts toward the minimum and is the
            // default target when no extra item matches.
            var bombItes = new List<TG_Item> { item };
            var toFind = index;

            //left find
            for (int i = 0; i < 2; i++)
            {
                // A result of -1 ends this direction. So does the first cell that differs in
                // colour or fails CheckAddMark, so only the run directly touching the item is
                // collected and gaps are never jumped.
                toFind = GetLeftItem(toFind);
                if (toFind == -1) break;
                var findItem = CollectionUtil.At(Items, toFind);
                if (findItem.GetColorType() == color && findItem.CheckAddMark())
                {
                    bombItes.Add(findItem);
                }
                else
                {
                    break;
                }
            }

            //right find
            toFind = index;
            for (int i = 0; i < 2; i++)
            {
                toFind = GetRightItem(toFind);
                if (toFind == -1) break;
                var findItem = CollectionUtil.At(Items, toFind);
                if (findItem.GetColorType() == color && findItem.CheckAddMark())
                {
                    bombItes.Add(findItem);
                }
                else
                {
                    break;
                }
            }

            //top find
            toFind = index;
            for (int i = 0; i < 2; i++)
            {
                toFind = GetTopItem(toFind);
                if (toFind == -1) break;
                var findItem = CollectionUtil.At(Items, toFind);
                if (findItem.GetColorType() == color && findItem.CheckAddMark())
                {
                    bombItes.Add(findItem);
                }
                else
                {
                    break;
                }
            }

            //bottom find
            toFind = index;
            for (int i = 0; i < 2; i++)
            {
                toFind = GetBottomItem(toFind);
                if (toFind == -1) break;
                var findItem = CollectionUtil.At(Items, toFind);
                if (findItem.GetColorType() == color && findItem.CheckAddMark())
                {
                    bombItes.Add(findItem);
                }
                else
                {
                    break;
                }
            }
            // A straight line of five centred on the item passes (2 + 2 + 1). A line of four with
            // the item at one end gets 1 + 3 at most, because each scan stops after two cells, so
            // it fails.
            if (bombItes.Count() < 5)
            {
                logger.Warn("FindGold bombItes count error");
                bombItes.Clear();
                return false;
            }
            // Every member is flagged before the target is chosen and before doChuanRanLogic runs,
            // so those later steps see the whole group as already taken.
            foreach (var tmpItem in bombItes)
            {
                tmpItem.MarkedAlready = true;
            }
            var hasExitem = false;
            int toMark = 0;
            // When both _aExItem and _bExItem are set, the first group member whose Index equals
            // either one becomes the target. This lets the resulting tile land on one of those two
            // cells instead of on the passed item.
            if (_aExItem != null && _bExItem != null)
            {
                foreach (var tmpItem in bombItes)
                {
                    toMark = tmpItem.Index;
                    if (toMark == _aExItem.Index || toMark == _bExItem.Index)
                    {
                        hasExitem = true;
                        tmpItem.MarkedForExplodingCallfunc = true;
                        break;
                    }
                }
            }
            // With no match, toMark may still hold the Index of the last member compared in the
            // loop above, so it is overwritten here with the passed item's Index.
            if (!hasExitem)
            {
                item.MarkedForExplodingCallfunc = true;
                toMark = item.Index;
            }
            // This shape scores 20 at the target index, while the four- and bird-shaped groups
            // below score 10.
            AddScore(20, toMark);
            doChuanRanLogic(bombItes);

            // On the client, every member except the target gets a move toward toMark lasting
            // CompoundEffectMoveTime, which visually merges the group into the target cell.
            if (IsClient)
            {
                foreach (var litem in bombItes)
                {
                    if (litem.MarkedForExplodingCallfunc) continue;
                    var litemIndex = litem.GetItemIndex(ColNum);
                    handle.OnItemCompoundEffectMove(this, litemIndex, toMark, TG_TimeDefine.CompoundEffectMoveTime);
                }

            }

            // The first pass explodes only members that already carry an effect, so they start
            // before the plain members. Skipping items whose GetExploding is true keeps a member
            // from being exploded twice.
            foreach (var litem in bombItes)
            {
                if (litem.GetExploding()) continue;
                if (litem.IsItemEffect())
                {
                    litem.DoExplode(0F, true, Msg.EffectType.ET_Gold);
                }
            }

            // The second pass explodes whatever is still not exploding, with the same zero delay
            // and effect type as the first pass.
            foreach (var litem in bombItes)
            {
                if (litem.GetExploding()) continue;
                litem.DoExplode(0F, true, Msg.EffectType.ET_Gold); 
            }
            bombItes.Clear();
            return true;
        }

        /// <summary>
        /// Looks for a horizontal run of at least 4 same-colour cells through the item, reading up
        /// to three cells to the left and up to three to the right. It returns true after the group
        /// has been marked and exploded.
        /// </summary>
        public bool FindHorEffect(TG_Item item)
        {
            var index = item.GetItemIndex(ColNum);
            var color = item.GetColorType();
            // List order is the item, then the left cells nearest first, then the right cells
            // nearest first. The target choice below depends on this order.
            var bombItes = new List<TG_Item> { item };
            var toFind = index;
            //left find
            for (int i = 0; i < 3; i++)
            {
                toFind = GetLeftItem(toFind);
                if (toFind == -1) break;
                var findItem = CollectionUtil.At(Items, toFind);
                if (findItem.GetColorType() == color && findItem.CheckAddMark())
                {
                    bombItes.Add(findItem);
                }
                else
                {
                    break;
                }
            }
            //right find
            toFind = index;
            for (int i = 0; i < 3; i++)
            {
                toFind = GetRightItem(toFind);
                if (toFind == -1) break;
                var findItem = CollectionUtil.At(Items, toFind);
                if (findItem.GetColorType() == color && findItem.CheckAddMark())
                {
                    bombItes.Add(findItem);
                }
                else
                {
                    break;
                }
            }
            // Example: the item is at column 3 and columns 1, 2 and 4 share its colour. The list
            // becomes [3, 2, 1, 4], its count is 4, and the group passes. Only columns 2 and 4
            // (count 3) would fail.
            if (bombItes.Count() < 4)
            {
                bombItes.Clear();
                logger.Warn("FindHorEffect bombItes count error");
                return false;
            }
            foreach (var tmpItem in bombItes)
            {
                tmpItem.MarkedAlready = true;
            }

            // The target is the first member in list order whose GetMoveItem is true. When no
            // member returns true, toMarkFire stays 0 and the passed item is used.
            var toMarkFire = 0;
            for (int i = 0; i < bombItes.Count; i++)
            {
                var tmpItem = CollectionUtil.At(bombItes, i);
                if (tmpItem.GetMoveItem())
                {
                    toMarkFire = i;
                    break;
                }
            }
            var newTmp = CollectionUtil.At(bombItes, toMarkFire);
            newTmp.MarkedForExplodingCallfunc = true;
            var fireIndex = newTmp.GetItemIndex(ColNum);
            AddScore(10, fireIndex);

            doChuanRanLogic(bombItes);
            if (IsClient)
            {
                foreach (var litem in bombItes)
                {
                    if (litem.MarkedForExplodingCallfunc) continue;
                    var litemIndex = litem.GetItemIndex(ColNum);
                    handle.OnItemCompoundEffectMove(this, litemIndex, fireIndex, TG_TimeDefine.CompoundEffectMoveTime);
                }
            }
            // Both explode passes for this horizontal group use Msg.EffectType.ET_Vel.
            foreach (var litem in bombItes)
            {
                if (litem.GetExploding()) continue;
                if (litem.IsItemEffect())
                {
                    litem.DoExplode(0F, true, Msg.EffectType.ET_Vel);
                } 
            }
            foreach (var litem in bombItes)
            {
                if (litem.GetExploding()) continue;
                litem.DoExplode(0F, true, Msg.EffectType.ET_Vel);
            }

            bombItes.Clear();
            return true;
        }

        /// <summary>
        /// Mirrors FindHorEffect along the column: up to three cells above, then up to three below,
        /// with the same minimum of 4 and the same choice of target.
        /// </summary>
        public bool FindVelEffect(TG_Item item)
        {
            var index = item.GetItemIndex(ColNum);
            var color = item.GetColorType();
            var bombItes = new List<TG_Item> { item };
            var toFind = index;
            for (int i = 0; i < 3; i++)
            {
                toFind = GetTopItem(toFind);
                if (toFind == -1) break;
                var findItem = CollectionUtil.At(Items, toFind);
                if (findItem.GetColorType() == color && findItem.CheckAddMark())
                {
                    bombItes.Add(findItem);
                }
                else
                {
                    break;
                }
            }
            toFind = index;
            for (int i = 0; i < 3; i++)
            {
                toFind = GetBottomItem(toFind);
                if (toFind == -1) break;
                var findItem = CollectionUtil.At(Items, toFind);
                if (findItem.GetColorType() == color && findItem.CheckAddMark())
                {
                    bombItes.Add(findItem);
                }
                else
                {
                    break;
                }
            }

            // A failed group logs a warning and returns false before any item is flagged.
            if (bombItes.Count < 4)
            {
                bombItes.Clear();
                logger.Warn("FindVelEffect toFindSpecial count error");
                return false;
            }
            foreach (var tmpItem in bombItes)
            {
                tmpItem.MarkedAlready = true;
            }

            int toMarkFire = 0;
            for (int i = 0; i < bombItes.Count; i++)
            {
                var tmpItem = CollectionUtil.At(bombItes, i);
                if (tmpItem.GetMoveItem())
                {
                    toMarkFire = i;
                    break;
                }
            }
            var newTmp = CollectionUtil.At(bombItes, toMarkFire);
            newTmp.MarkedForExplodingCallfunc = true;
            var getIndex = newTmp.GetItemIndex(ColNum);
            AddScore(10, getIndex);
            doChuanRanLogic(bombItes);
            if (IsClient)
            {
                foreach (var litem in bombItes)
                {
                    if (litem.MarkedForExplodingCallfunc) continue;
                    var litemIndex = litem.GetItemIndex(ColNum);
                    handle.OnItemCompoundEffectMove(this, litemIndex, getIndex,
                        TG_TimeDefine.CompoundEffectMoveTime);
                }
            }
            // Both explode passes for this vertical group use Msg.EffectType.ET_Hor.
            foreach (var litem in bombItes)
            {
                if (litem.GetExploding()) continue;
                if (litem.IsItemEffect())
                {
                    litem.DoExplode(0F, true, Msg.EffectType.ET_Hor);
                } 
            }
            foreach (var litem in bombItes)
            {
                if (litem.GetExploding()) continue;
                litem.DoExplode(0F, true, Msg.EffectType.ET_Hor); 
            }
            bombItes.Clear();
            return true;
        }

        /// <summary>
        /// Builds a compact same-colour group around the item in a fixed order and needs at least 4
        /// members. The first three neighbours (right, top, top-right) join only if their
        /// GetMarkedHor and GetMarkedVel are both at least 2. Later probes need only the colour and
        /// CheckAddMark.
        /// </summary>
        public bool FindBirdEffect(TG_Item item)
        {
            var index = item.GetItemIndex(ColNum);
            var color = item.GetColorType();
            var bombItes = new List<TG_Item> { item };
            // The variable rightItem is reused for every probe in this method, whichever direction
            // the probe points.
            var toFind = GetRightItem(index);
            if (toFind != -1)
            {
                var rightItem = CollectionUtil.At(Items, toFind);
                if (rightItem.GetMarkedHor() >= 2 && rightItem.GetMarkedVel() >= 2)
                {
                    if (rightItem.CheckAddMark() && rightItem.GetColorType()==color)
                        bombItes.Add(rightItem);
                }
            }
            toFind = GetTopItem(index);
            if (toFind != -1)
            {
                var rightItem = CollectionUtil.At(Items, toFind);
                if (rightItem.GetMarkedHor() >= 2 && rightItem.GetMarkedVel() >= 2)
                {
                    if (rightItem.CheckAddMark() && rightItem.GetColorType() == color)
                        bombItes.Add(rightItem);
                }
            }
            toFind = GetTopRightItem(index);
            if (toFind != -1)
            {
                var rightItem = CollectionUtil.At(Items, toFind);
                if (rightItem.GetMarkedHor() >= 2 && rightItem.GetMarkedVel() >= 2)
                {
                    if (rightItem.CheckAddMark() && rightItem.GetColorType() == color)
                        bombItes.Add(rightItem);
                }
            }
            // Two rows above the item. This probe has no GetMarkedHor/GetMarkedVel condition, and
            // its position stays in toFind for the next probe.
            toFind = GetTopItem(GetTopItem(index));
            if (toFind != -1)
            {
                var rightItem = CollectionUtil.At(Items, toFind);
                if (rightItem.CheckAddMark() && rightItem.GetColorType() == color)
                    bombItes.Add(rightItem);
            }
            // From here each probe runs only while the group has fewer than 5 members, so
            // collection stops at 5. The probes are: up two and right one, right two, up one and
            // right two, left, up-left, below, and below-right.
            if (bombItes.Count < 5)
            {
                // This probe is relative to toFind from the probe above (two up), not to index, so
                // it reaches the cell two up and one to the right.
                toFind = GetRightItem(toFind);
                if (toFind != -1)
                {
                    var rightItem = CollectionUtil.At(Items, toFind);
                    if (rightItem.CheckAddMark() && rightItem.GetColorType() == color)
                        bombItes.Add(rightItem);
                }
            }
            if (bombItes.Count < 5)
            {
                // toFind is set to two cells right of the item here. The next probe goes up from
                // that cell.
                toFind = GetRightItem(GetRightItem(index));
                if (toFind != -1)
                {
                    var rightItem = CollectionUtil.At(Items, toFind);
                    if (rightItem.CheckAddMark() && rightItem.GetColorType() == color)
                        bombItes.Add(rightItem);
                }
            }
            if (bombItes.Count < 5)
            {
                toFind = GetTopItem(toFind);
                if (toFind != -1)
                {
                    var rightItem = CollectionUtil.At(Items, toFind);
                    if (rightItem.CheckAddMark() && rightItem.GetColorType() == color)
                        bombItes.Add(rightItem);
                }
            }
            if (bombItes.Count < 5)
            {
                toFind = GetLeftItem(index);
                if (toFind != -1)
                {
                    var rightItem = CollectionUtil.At(Items, toFind);
                    if (rightItem.CheckAddMark() && rightItem.GetColorType() == color)
                        bombItes.Add(rightItem);
                }
            }
            if (bombItes.Count < 5)
            {
                toFind = GetTopItem(GetLeftItem(index));
                if (toFind != -1)
                {
                    var rightItem = CollectionUtil.At(Items, toFind);
                    if (rightItem.CheckAddMark() && rightItem.GetColorType() == color)
                        bombItes.Add(rightItem);
                }
            }
            if (bombItes.Count < 5)
            {
                toFind = GetBottomItem(index);
                if (toFind != -1)
                {
                    var rightItem = CollectionUtil.At(Items, toFind);
                    if (rightItem.CheckAddMark() && rightItem.GetColorType() == color)
                        bombItes.Add(rightItem);
                }
            }
            if (bombItes.Count < 5)
            {
                toFind = GetBottemRightItem(index);
                if (toFind != -1)
                {
                    var rightItem = CollectionUtil.At(Items, toFind);
                    if (rightItem.CheckAddMark() && rightItem.GetColorType() == color)
                        bombItes.Add(rightItem);
                }
            }
            // The minimum is 4 here, not 5. For example, the item plus qualifying right, top and
            // top-right neighbours (a 2x2 square) is enough.
            if (bombItes.Count() < 4)
            {
                logger.Warn("FindBirdEffect error");
                return false;
            }
            foreach (var tmpItem in bombItes)
            {
                tmpItem.MarkedAlready = true;
            }
            // The target is chosen as in FindHorEffect: the first member with GetMoveItem true, or
            // else element 0, which is the passed item.
            var toMarkFire = 0;
            for (int i = 0; i < bombItes.Count(); i++)
            {
                var tmpItem = CollectionUtil.At(bombItes, i);
                if (tmpItem.GetMoveItem())
                {
                    toMarkFire = i;
                    break;
                }
            }
            var newTmp = CollectionUtil.At(bombItes, toMarkFire);
            newTmp.MarkedForExplodingCallfunc = true;
            var fireIndex = newTmp.GetItemIndex(ColNum);
            AddScore(10, fireIndex);

            doChuanRanLogic(bombItes);
            if (IsClient)
            {
                foreach (var litem in bombItes)
                {
                    if (litem.MarkedForExplodingCallfunc) continue;
                    var litemIndex = litem.GetItemIndex(ColNum);
                    handle.OnItemCompoundEffectMove(this, litemIndex, fireIndex, TG_TimeDefine.CompoundEffectMoveTime);
                }
            }
            foreach (var litem in bombItes)
            {
                if (litem.GetExploding()) continue;
                if (litem.IsItemEffect())
                {
                    litem.DoExplode(0F, true, Msg.EffectType.ET_Bird);
                } 
            }
            foreach (var litem in bombItes)
            {
                if (litem.GetExploding()) continue;
                litem.DoExplode(0F, true, Msg.EffectType.ET_Bird);
            }
            bombItes.Clear();
            return true;
        }

        // 判断左、上、左上;左、下、左下;右、上、右上;右、下、右下是否是同色的小鱼
        private bool checkBird(int index, int color)
        {
            // The check fails at once when the stage does not allow fish or the colour is 0 or
            // negative. Otherwise it returns true on the first of four 2x2 squares, with index as
            // one corner, whose three other cells all share the colour and pass CheckAddMark.
            if (!StageDate.CanCreateFish) return false;
            if (color <= 0) return false;
            //左、上、左上
            var lIndex = GetLeftItem(index);
            // The left, top, right and bottom indices are computed once and shared by the square
            // checks that include them. Any -1 (off grid) rules out that square.
            var tIndex = GetTopItem(index);
            var tlIndex = GetTopLeftItem(index);
            // First candidate square: the cells to the left, above and above-left.
            if (lIndex >= 0 && tIndex >= 0 && tlIndex >= 0)
            {
                var lItem = CollectionUtil.At(Items, lIndex);
                var tItem = CollectionUtil.At(Items, tIndex);
                var tlItem = CollectionUtil.At(Items, tlIndex);
                if (lItem.CheckAddMark() && tItem.CheckAddMark() && tlItem.CheckAddMark() && lItem.GetColorType() == color && tItem.GetColorType() == color && tlItem.GetColorType() == color)
                {
                    return true;
                }
            }

            //左、下、左下
            var bIndex = GetBottomItem(index);
            // Second candidate square: the cells to the left, below and below-left, reusing lIndex
            // from the first check.
            var blIndex = GetBottomLeftItem(index);
            if (lIndex >= 0 && bIndex >= 0 && blIndex >= 0)
            {
                var lItem = CollectionUtil.At(Items, lIndex);
                var bItem = CollectionUtil.At(Items, bIndex);
                var blItem = CollectionUtil.At(Items, blIndex);
                if (lItem.CheckAddMark() && bItem.CheckAddMark() && blItem.CheckAddMark() && lItem.GetColorType() == color && bItem.GetColorType() == color && blItem.GetColorType() == color)
                {
                    return true;
                }
            }

            //右、上、右上
            var rIndex = GetRightItem(index);
            // Third candidate square: the cells to the right, above and above-right, reusing
            // tIndex.
            var trIndex = GetTopRightItem(index);
            if (rIndex >= 0 && tIndex >= 0 && trIndex >= 0)
            {
                var rItem = CollectionUtil.At(Items, rIndex);
                var tItem = CollectionUtil.At(Items, tIndex);
                var trItem = CollectionUtil.At(Items, trIndex);
                if (rItem.CheckAddMark() && tItem.CheckAddMark() && trItem.CheckAddMark() && rItem.GetColorType() == color && tItem.GetColorType() == color && trItem.GetColorType() == color)
                {
                    return true;
                }
            }

            //右、下、右下
            var brIndex = GetBottemRightItem(index);
            // Fourth candidate square: the cells to the right, below and below-right, reusing
            // rIndex and bIndex.
            if (rIndex >= 0 && bIndex >= 0 && brIndex >= 0)
            {
                var rItem = CollectionUtil.At(Items, rIndex);
                var bItem = CollectionUtil.At(Items, bIndex);
                var brItem = CollectionUtil.At(Items, brIndex);
                if (rItem.CheckAddMark() && bItem.CheckAddMark() && brItem.CheckAddMark() && rItem.GetColorType() == color && bItem.GetColorType() == color && brItem.GetColorType() == color)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// /特效为三角形的消除逻辑
        /// </summary>
        public void SpecialExplodeTriangle(Vec2 pos, int orientation)
        {
            // Colour and infect are read once from the centre cell and reused for every
            // detonation. The centre itself is not in callArea, so this method does not detonate
            // it.
            int index = GetIndexByPos(pos);
            TG_Item toCenterItem = CollectionUtil.At(Items, index);
            int detonateColor = toCenterItem.GetColorType();
            int detonateInfect = GetInfectByIndex(index);
            var callArea = new List<Vec2>();
            // Each orientation gives 8 offsets: a line of four through the centre (two on each
            // side) plus a 3-cell row and a single tip on one side. Any value other than 1 to 4
            // leaves callArea empty, so nothing is detonated.
            switch (orientation)
            {
                // Orientation 1: the horizontal line, plus the row at Y - 1 (X - 1 to X + 1) and
                // the tip at (X, Y - 2).
                case 1:
                    callArea.Add(new Vec2(-1 + pos.X, 0 + pos.Y));
                    callArea.Add(new Vec2(-2 + pos.X, 0 + pos.Y));
                    callArea.Add(new Vec2(1 + pos.X, 0 + pos.Y));
                    callArea.Add(new Vec2(2 + pos.X, 0 + pos.Y));
                    callArea.Add(new Vec2(0 + pos.X, -1 + pos.Y));
                    callArea.Add(new Vec2(-1 + pos.X, -1 + pos.Y));
                    callArea.Add(new Vec2(1 + pos.X, -1 + pos.Y));
                    callArea.Add(new Vec2(0 + pos.X, -2 + pos.Y));
                    break;
                // Orientation 2: the horizontal line, plus the row at Y + 1 and the tip at (X, Y +
                // 2).
                case 2:
                    callArea.Add(new Vec2(-1 + pos.X, 0 + pos.Y));
                    callArea.Add(new Vec2(-2 + pos.X, 0 + pos.Y));
                    callArea.Add(new Vec2(1 + pos.X, 0 + pos.Y));
                    callArea.Add(new Vec2(2 + pos.X, 0 + pos.Y));
                    callArea.Add(new Vec2(0 + pos.X, 1 + pos.Y));
                    callArea.Add(new Vec2(-1 + pos.X, 1 + pos.Y));
                    callArea.Add(new Vec2(1 + pos.X, 1 + pos.Y));
                    callArea.Add(new Vec2(0 + pos.X, 2 + pos.Y));
                    break;
                // Orientation 3: the vertical line, plus the column at X - 1 (Y - 1 to Y + 1) and
                // the tip at (X - 2, Y).
                case 3:
                    callArea.Add(new Vec2(0 + pos.X, -1 + pos.Y));
                    callArea.Add(new Vec2(0 + pos.X, -2 + pos.Y));
                    callArea.Add(new Vec2(0 + pos.X, 1 + pos.Y));
                    callArea.Add(new Vec2(0 + pos.X, 2 + pos.Y));
                    callArea.Add(new Vec2(-1 + pos.X, 0 + pos.Y));
                    callArea.Add(new Vec2(-1 + pos.X, 1 + pos.Y));
                    callArea.Add(new Vec2(-1 + pos.X, -1 + pos.Y));
                    callArea.Add(new Vec2(-2 + pos.X, 0 + pos.Y));
                    break;
                // Orientation 4: the vertical line, plus the column at X + 1 and the tip at (X +
                // 2, Y).
                case 4:
                    callArea.Add(new Vec2(0 + pos.X, -1 + pos.Y));
                    callArea.Add(new Vec2(0 + pos.X, -2 + pos.Y));
                    callArea.Add(new Vec2(0 + pos.X, 1 + pos.Y));
                    callArea.Add(new Vec2(0 + pos.X, 2 + pos.Y));

                    callArea.Add(new Vec2(1 + pos.X, 0 + pos.Y));
                    callArea.Add(new Vec2(1 + pos.X, 1 + pos.Y));
                    callArea.Add(new Vec2(1 + pos.X, -1 + pos.Y));
                    callArea.Add(new Vec2(2 + pos.X, 0 + pos.Y));
                    break;
            }
            // All cells detonate with zero delay, in the order they were added.
            foreach (var litem in callArea)
            {
                doItemDetonate(litem, detonateColor, detonateInfect, 0F);
            }
        }

        ///特效为横竖“十”的逻辑
        public void SpecialExplodeCross(Vec2 pos, int infect,bool createSecond, bool isSuper =false)
        {
            // An infect value of 2 or less is replaced by the centre cell's own infect. A larger
            // value is kept as passed.
            var centerIndex = GetIndexByPos(pos);
            infect = infect <= 2 ? GetInfectByIndex(centerIndex) : infect;
            // The effect is chosen by isSuper: ET_SuperBoom for the large blast, ET_Bird
            // otherwise.
            PlayEffect(centerIndex, isSuper? Msg.EffectType.ET_SuperBoom : Msg.EffectType.ET_Bird);
            TG_Item toCenterItem = CollectionUtil.At(Items, centerIndex);
            var detonateColor = toCenterItem.GetColorType();
            var top = new Vec2(0 + pos.X, -1 + pos.Y);
            var bottom = new Vec2(0 + pos.X, 1 + pos.Y);

            var left = new Vec2(-1 + pos.X, 0 + pos.Y);
            var right = new Vec2(1 + pos.X, 0 + pos.Y);

            var tl = new Vec2(-1 + pos.X, -1 + pos.Y);
            var tr = new Vec2(1 + pos.X, -1 + pos.Y);

            var bl = new Vec2(-1 + pos.X, 1 + pos.Y);
            var br = new Vec2(1 + pos.X, 1 + pos.Y);
            // These nine calls cover the full 3x3 block, centre included, all with zero delay and
            // the centre's colour.
            doItemDetonate(pos, detonateColor, infect, 0F);
            doItemDetonate(top, detonateColor, infect, 0F);
            doItemDetonate(bottom, detonateColor, infect, 0F);

            doItemDetonate(left, detonateColor, infect, 0F);
            doItemDetonate(right, detonateColor, infect, 0F);

            doItemDetonate(tl, detonateColor, infect, 0F);
            doItemDetonate(tr, detonateColor, infect, 0F);

            doItemDetonate(bl, detonateColor, infect, 0F);
            doItemDetonate(br, detonateColor, infect, 0F);
            // The super variant adds the 16 cells on the ring two steps out, so together with the
            // 3x3 block it covers a 5x5 square.
            if (isSuper)
            {
                var lt = new Vec2(-2 + pos.X, -2 + pos.Y);
                var t = new Vec2(-1 + pos.X, -2 + pos.Y);
                var c = new Vec2(0 + pos.X, -2 + pos.Y);
                var r = new Vec2(1 + pos.X, -2 + pos.Y);
                var rt = new Vec2(2 + pos.X, -2 + pos.Y);

                var l = new Vec2(-2 + pos.X, -1 + pos.Y);
                var rr = new Vec2(2 + pos.X, -1 + pos.Y);
                var ll = new Vec2(-2 + pos.X, 0 + pos.Y);
                var r1 = new Vec2(2 + pos.X, 0 + pos.Y);
                var lb = new Vec2(-2 + pos.X, 1 + pos.Y);
                var rb = new Vec2(2 + pos.X, 1 + pos.Y);

                var blft = new Vec2(-2 + pos.X, 2 + pos.Y);
                var bt = new Vec2(-1 + pos.X, 2 + pos.Y);
                var bc = new Vec2(0 + pos.X, 2 + pos.Y);
                var br1 = new Vec2(1 + pos.X, 2 + pos.Y);
                var brt = new Vec2(2 + pos.X, 2 + pos.Y);
                doItemDetonate(lt, detonateColor, infect, 0F);
                doItemDetonate(t, detonateColor, infect, 0F);
                doItemDetonate(c, detonateColor, infect, 0F);
                doItemDetonate(r, detonateColor, infect, 0F);
                doItemDetonate(rt, detonateColor, infect, 0F);
                doItemDetonate(blft, detonateColor, infect, 0F);
                doItemDetonate(bt, detonateColor, infect, 0F);
                doItemDetonate(bc, detonateColor, infect, 0F);
                doItemDetonate(br1, detonateColor, infect, 0F);
                doItemDetonate(brt, detonateColor, infect, 0F);
                doItemDetonate(l, detonateColor, infect, 0F);
                doItemDetonate(rr, detonateColor, infect, 0F);
                doItemDetonate(ll, detonateColor, infect, 0F);
                doItemDetonate(r1, detonateColor, infect, 0F);
                doItemDetonate(lb, detonateColor, infect, 0F);
                doItemDetonate(rb, detonateColor, infect, 0F);
            }
        }




        ///特效为竖条的逻辑
        public void SpecialExplodeVertical(Vec2 pos, int detonateColor, int detonateInfect)
        {
            // A position outside the grid returns at once, before any cell is read.
            if ((pos.X < 0) || pos.X >= ColNum || (pos.Y < 0) || pos.Y >= RowNum) return;
            var items = new Dictionary<int, int>();
            // For example, with ColNum = 9, position (4, 2) maps to index 2 * 9 + 4 = 22. The
            // loops below use the same formula to walk the column.
            var index = GetIndexByPos(pos);
            var infect = detonateInfect <= 2 ? GetInfectByIndex(index) : detonateInfect;
            // Both directions start their timing from the centre cell's DelayExplode, so this
            // blast follows whatever delay is already set on that cell.
            var firstDelay = Items[index].DelayExplode;
            var delay = firstDelay;
            // Walks upward from the row just above the centre to row 0. Each step adds
            // VerticalExplodeInterval, so the blast spreads outward. With first delay 0 and
            // interval d, rows pos.Y - 1, pos.Y - 2 and pos.Y - 3 get 0, d and 2d.
            for (int i = pos.Y - 1; i >= 0; i--)
            {
                int newIndex = i * ColNum + pos.X;

                var findItem = CollectionUtil.At(Items, newIndex); ;
                // This is read before the cell is handled: the cell itself is still detonated, but
                // the scan stops right after it when both IsItemNust and CheckNustIsInvalid hold.
                var hasNust = findItem.IsItemNust() && CheckNustIsInvalid(findItem.Index);
                // While infect is 2 or less it is re-read from each cell. Once a cell gives a
                // value above 2, that value is kept for the rest of this direction.
                infect = infect <= 2 ? GetInfectByIndex(newIndex) : infect;
                // Cells that carry an effect are not detonated here. They get their delay stored
                // and are queued with their infect value, to be detonated after both scans.
                if (findItem.IsItemEffect())
                {
                    findItem.DelayExplode = delay;
                    items.Add(newIndex, infect);
                }
                else
                {
                    doItemDetonate(findItem.SitePos,
                        detonateColor, infect,
                        delay);
                }
                // The drop delay is set for each cell to that cell's explosion time plus
                // NormalBomoDelay.
                SetDropDelay(delay + TG_TimeDefine.NormalBomoDelay);
                delay += TG_TimeDefine.VerticalExplodeInterval;
                if (hasNust) break;
            }
            // infect and delay are reset, so the downward scan starts fresh and is not affected by
            // what the upward scan read.
            infect = detonateInfect <= 2 ? GetInfectByIndex(index) : detonateInfect;
            delay = firstDelay;
            // The downward scan starts at the centre row, so the centre is handled here. It uses
            // the same timing as the upward scan: pos.Y and pos.Y + 1 get 0 and d when the first
            // delay is 0. Because the two scans cover separate rows, no index is added twice to
            // items.
            for (int i = pos.Y; i < RowNum; i++)
            {
                int newIndex = i * ColNum + pos.X;
                var findItem = CollectionUtil.At(Items, newIndex);
                var hasNust = findItem.IsItemNust() && CheckNustIsInvalid(findItem.Index);
                infect = infect <= 2 ? GetInfectByIndex(newIndex) : infect;
                if (findItem.IsItemEffect())
                {
                    findItem.DelayExplode = delay;
                    items.Add(newIndex, infect);
                }
                else
                {
                    doItemDetonate(findItem.SitePos,
                        detonateColor, infect,
                        delay);
                }
                SetDropDelay(delay + TG_TimeDefine.NormalBomoDelay);

                delay += TG_TimeDefine.VerticalExplodeInterval;
                if (hasNust) break;
            }
            // Queued effect cells are detonated last, each with the delay stored on it during the
            // scans and the infect recorded at that point.
            foreach (var pair in items)
            {
                var key = pair.Key;
                var value = pair.Value;
                var findItem = CollectionUtil.At(Items, key);

                doItemDetonate(findItem.SitePos,
                       detonateColor, value,
                       findItem.DelayExplode);
            }
            // The vertical effect plays at the centre cell only after all detonations have been
            // issued.
            PlayEffect(index, Msg.EffectType.ET_Vel);
        }
    }
}
