/*
 * Plain board items are drawn from a static pool through Create and returned through Release.
 * DoExplode scores the item, then hands it to the game's explosion handling.
 */
using System;

namespace Core.Objects
{
    // 普通方块
    public class TG_ItemNormal : TG_Item
    {
        #region 初始化＆释放

        private TG_ItemNormal()
        {
        }

        private static readonly TgObjPool<TG_ItemNormal> pool = new TgObjPool<TG_ItemNormal>(create);

        private static TG_ItemNormal create()
        {
            return new TG_ItemNormal();
        }

        public static TG_ItemNormal Create(TG_Game game, int id, Vec2 pos)
        {
            // A null from the pool is passed straight back. A failed Init or an exception puts the
            // instance back in the pool so it is not lost.
            TG_ItemNormal block = pool.Create();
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

        public static void Release(ref TG_ItemNormal item)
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

            // Set before any game call so that a re-entrant call stops at the guard above. When
            // DoCheck2FloorExplode reports true, the item is neither scored nor exploded here.
            SetExploding(true);

            if (Game.DoCheck2FloorExplode(this))
            {
                return;
            }

            Game.AddScore(Entry.score, Index);
            Game.DoExplode(this, createEffect, et);
        }

        #endregion
    }
}
