/*
 * Models a prop chest that opens after a set number of hits and hands out one prop. Init copies
 * the chest definition from the stage data into the instance: prop ids, counts, weights, hit count
 * and random flag. Destroy clears the lists so a pooled instance starts empty. Each hit lowers
 * HitTimes until the chest opens, removes itself from the game's chest record and gives its prop.
 * The cursor curRoundPropIdx chooses the prop. SwitchProp advances it in fixed-order mode,
 * GetCurProp advances it in random mode, and GetFinalProp reads the final choice.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Core.Objects
{
    public class TG_ItemToolBox : TG_Item
    {
        #region 成员变量

        public int HitTimes;

        public bool GetByRamdom;

        #endregion


        #region 私有变量

        public List<int> PropIds = new List<int>();
        public List<int> PropNums = new List<int>();
        public List<int> PropWeights = new List<int>();

        /// <summary>
        /// Index into PropIds; every advance wraps it back into 0..Count-1.
        /// </summary>
        private int curRoundPropIdx;

        /// <summary>
        /// Set once the chest opens so later hits return at once; InitToolBoxData resets it.
        /// </summary>
        private bool exploded;

        #endregion


        #region 初始化＆释放

        private TG_ItemToolBox()
        {
        }

        private static readonly TgObjPool<TG_ItemToolBox> pool = new TgObjPool<TG_ItemToolBox>(create);

        private static TG_ItemToolBox create()
        {
            return new TG_ItemToolBox();
        }

        public static TG_ItemToolBox Create(TG_Game game, int id, Vec2 pos, int propIndex = 0)
        {
            TG_ItemToolBox block = pool.Create();
            if (block == null) return null;

            try
            {
                if (!block.Init(game, id, pos, propIndex))
                {
                    pool.Release(ref block);
                    return null;
                }

                return block;
            }
            catch (Exception)
            {
                pool.Release(ref block);
                throw;
            }
        }

        public static void Release(ref TG_ItemToolBox item)
        {
            if (item != null)
            {
                item.Destroy();
                pool.Release(ref item);
            }
        }

        public bool Init(TG_Game game, int id, Vec2 pos, int propIndex)
        {
            if (!base.Init(game, id, pos)) return false;

            ItemType = (int)Item_Type.IT_ToolBox;

            InitToolBoxData(propIndex);

            return true;
        }

        public void InitToolBoxData(int propIndex)
        {
            int itemIndex;
            // A propIndex of 0 means no chest was chosen, so one is picked from the game's column
            // count. Any other value names the chest directly.
            if (propIndex == 0)
            {
                itemIndex = GetItemIndex(Game.ColNum);
            }
            else
            {
                itemIndex = propIndex;
            }
            PropChest entry;

            entry = Game.StageDate.GetPropChest(itemIndex);
            // The lists are appended to, not replaced, so they must be empty on entry, as Destroy
            // leaves them.
            for (int i = 0; i < entry.PropIds.Count; i++)
            {
                PropIds.Add(entry.PropIds[i]);
            }

            for (int i = 0; i < entry.PropNums.Count; i++)
            {
                PropNums.Add(entry.PropNums[i]);
            }

            for (int i = 0; i < entry.PropWeights.Count; i++)
            {
                PropWeights.Add(entry.PropWeights[i]);
            }

            HitTimes = entry.HitTimes;
            GetByRamdom = entry.GetByRamdom;

            curRoundPropIdx = 0;
            exploded = false;
        }

        public override void Destroy()
        {
            PropIds.Clear();
            PropNums.Clear();
            PropWeights.Clear();
            HitTimes = 0;

            base.Destroy();
        }

        #endregion

        public int Idx {
            get
            {
                return Index;
            }
         }

        #region 操作函数

        public override void DoExplode(float delay = 0, bool createEffect = false, Msg.EffectType et = Msg.EffectType.ET_Hor)
        {
            if (Game == null) return;
            if (exploded) return;
            if (Game.DoCheck2FloorExplode(this))
            {
                return;
            }
            HitTimes--;
            // With HitTimes 3, the first two hits only refresh the counter to 2 and then 1, and
            // the third opens the chest.
            if (HitTimes <= 0)
            {
                exploded = true;
                SetExploding(true);
                Game.AddScore(Entry.score, Index);
                // The chest record is removed and the prop handed out before the game explodes the
                // box.
                Game.RemovePropChest(Idx);
                Game.GetToolBoxProp(this);
                Game.DoExplode(this, false, Msg.EffectType.ET_Hor);
            }
            else
            {
                Game.RefreshToolBoxHitTimes(this);
            }
        }

        public void SwitchProp()
        {
            // In random mode the shown prop cycles inside GetCurProp instead, so this call does
            // nothing.
            if (!GetByRamdom)
            {
                curRoundPropIdx++;
                if (curRoundPropIdx >= PropIds.Count)
                {
                    // With three props the index runs 0, 1, 2, 0. PropIds must not be empty: with
                    // no entries this modulo throws DivideByZeroException.
                    curRoundPropIdx %= PropIds.Count;
                }

                Game.RefreshToolBoxProp(this);
            }
        }

        public int GetCurProp()
        {
            // Reads before advancing, so in random mode each call returns the current prop and
            // then moves on to the next one.
            int ret = PropIds[curRoundPropIdx];
            if (GetByRamdom)
            {
                curRoundPropIdx++;
                if (curRoundPropIdx >= PropIds.Count)
                {
                    curRoundPropIdx %= PropIds.Count;
                }
            }

            return ret;
        }

        public int GetFinalProp(int randomIdx)
        {
            // In random mode the caller's randomIdx picks the prop and must be a valid index into
            // PropIds. Otherwise the round-robin cursor decides.
            if (GetByRamdom)
            {
                return PropIds[randomIdx];
            }
            else
            {
                return PropIds[curRoundPropIdx];
            }
        }
        #endregion
    }
}
