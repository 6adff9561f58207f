/*
 * Models a directional magic stone that fires triangle explosions. Init takes its direction from
 * characters in the entry name and records the entry's nextId. A hit that the two-floor check does
 * not take either fires a triangle explosion toward that direction or is handed to the game's
 * magic-stone handling, depending on whether BlockId has reached the recorded NextId. After three
 * triangle explosions the stone no longer reacts. The stone is pooled, and Destroy resets NextId
 * to -1 and ExplodeCount to 0.
 */
using System;
using UnityEngine;

namespace Core.Objects
{
    public class TG_ItemMagicStone : TG_Item
    {
        #region 成员变量

        /// <summary>
        /// Direction code from MagicStone_Orientation, chosen by CheckOrientation.
        /// </summary>
        public int Orientation { get; private set; }
        /// <summary>
        /// Entry id captured at Init and fixed afterwards; DoExplode compares the current BlockId
        /// against it.
        /// </summary>
        public int NextId { get; private set; }
        /// <summary>
        /// Triangle explosions fired so far; DoExplode stops reacting once it reaches 3.
        /// </summary>
        public int ExplodeCount { get; set; }

        #endregion


        #region 初始化＆释放

        private TG_ItemMagicStone()
        {
        }

        private static readonly TgObjPool<TG_ItemMagicStone> pool = new TgObjPool<TG_ItemMagicStone>(create);

        private static TG_ItemMagicStone create()
        {
            return new TG_ItemMagicStone();
        }

        public static TG_ItemMagicStone Create(TG_Game game, int id, Vec2 pos)
        {
            TG_ItemMagicStone block = pool.Create();
            if (block == null) return null;

            try
            {
                if (!block.Init(game, id, pos))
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

        public static void Release(ref TG_ItemMagicStone item)
        {
            if (item != null)
            {
                item.Destroy();
                pool.Release(ref item);
            }
        }

        public override bool Init(TG_Game game, int id, Vec2 pos)
        {
            if (!base.Init(game, id, pos)) return false;

            ItemType = (int) Item_Type.IT_MagicStone;
            CheckOrientation();
            NextId = Entry.nextId;

            ExplodeCount = 0;

            return true;
        }

        /// <summary>
        /// Checks the name for the four direction characters in the order up, down, left, right, so
        /// the first match wins. If none is present, Orientation keeps whatever value it already
        /// had.
        /// </summary>
        private void CheckOrientation()
        {
            if (Entry.name.Contains("上"))
            {
                Orientation = (int) MagicStone_Orientation.MSO_Up;
            }
            else if (Entry.name.Contains("下"))
            {
                Orientation = (int) MagicStone_Orientation.MSO_Down;
            }
            else if (Entry.name.Contains("左"))
            {
                Orientation = (int) MagicStone_Orientation.MSO_Left;
            }
            else if (Entry.name.Contains("右"))
            {
                Orientation = (int) MagicStone_Orientation.MSO_Right;
            }
        }

        public override void Destroy()
        {
            NextId = -1;
            ExplodeCount = 0;

            base.Destroy();
        }

        #endregion


        #region 操作函数

        public override void DoExplode(float delay = 0, bool createEffect = false,
            Msg.EffectType et = Msg.EffectType.ET_Hor)
        {
            if (Game == null) return;
            if (Game.DoCheck2FloorExplode(this))
            {
                return;
            }
            if (ExplodeCount < 3)
            {
                // The triangle fires only when BlockId equals the NextId captured at Init. Any
                // other state hands the hit to Game.DoMagicStoneExplode without counting it.
                if (BlockId == NextId)
                {
                    ExplodeCount += 1;
                    Game.AddScore(Entry.score, Index);
                    Game.SpecialExplodeTriangle(SitePos, Orientation);
                }
                else
                {
                    Game.DoMagicStoneExplode(this);
                }
            }
        }

        #endregion
    }
}
