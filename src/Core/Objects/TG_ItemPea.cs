/*
 * Models a pea item that is removed on a single hit. It is pooled through Create and Release, and
 * Init adds only the pea item type. DoExplode marks it exploding, offers the hit to the two-floor
 * check, and otherwise scores the pea and runs the game's generic explosion on it.
 */
using System;
using UnityEngine;

namespace Core.Objects
{
    public class TG_ItemPea : TG_Item
    {
        #region 初始化＆释放

        private TG_ItemPea()
        {
        }

        private static readonly TgObjPool<TG_ItemPea> pool = new TgObjPool<TG_ItemPea>(create);

        private static TG_ItemPea create()
        {
            return new TG_ItemPea();
        }

        public static TG_ItemPea Create(TG_Game game, int id, Vec2 pos)
        {
            TG_ItemPea block = pool.Create();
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

        public override bool Init(TG_Game game, int id, Vec2 pos)
        {
            if (!base.Init(game, id, pos)) return false;

            ItemType = (int) Item_Type.IT_Pea;

            return true;
        }

        public static void Release(ref TG_ItemPea item)
        {
            if (item != null)
            {
                item.Destroy();
                pool.Release(ref item);
            }
        }

        #endregion


        #region 操作函数

        public override void DoExplode(float delay = 0, bool createEffect = false,
            Msg.EffectType et = Msg.EffectType.ET_Hor)
        {
            if (Game == null || Exploding) return;

            // Marked before the two-floor check, so a hit absorbed there still blocks any further
            // hit.
            SetExploding(true);
            if (Game.DoCheck2FloorExplode(this))
            {
                return;
            }

            Game.AddScore(Entry.score, Index);
            // Always uses the horizontal effect type, whatever arguments were passed in.
            Game.DoExplode(this, false, Msg.EffectType.ET_Hor);
        }

        #endregion
    }
}
