/*
 * Models an item removed in two phases. A hit that the two-floor check does not take only sets the
 * drop-remove flag. A later DoAsyncExplode call sees that flag, detonates the item, scores it, has
 * the game explode it, and then clears the flag. Pooling follows the same Create and Release
 * pattern as the other items.
 */
using System;
using UnityEngine;

namespace Core.Objects
{
    public class TG_ItemNust : TG_Item
    {
        #region 初始化＆释放

        private TG_ItemNust()
        {
        }

        private static readonly TgObjPool<TG_ItemNust> pool = new TgObjPool<TG_ItemNust>(create);

        private static TG_ItemNust create()
        {
            return new TG_ItemNust();
        }

        public static TG_ItemNust Create(TG_Game game, int id, Vec2 pos)
        {
            TG_ItemNust block = pool.Create();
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

            ItemType = (int) Item_Type.IT_Nust;

            return true;
        }

        public static void Release(ref TG_ItemNust item)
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
            // Hits are ignored while the item is exploding or an asynchronous explosion is
            // pending.
            if (Game == null || Exploding || IsAsyncExplode) return;

            if (Game.DoCheck2FloorExplode(this))
            {
                return;
            }

            SetDropRemove(true);
        }

        public override void DoAsyncExplode(float delay = 0, bool createEffect = false,
            Msg.EffectType et = Msg.EffectType.ET_Hor)
        {
            if (Game == null) return;

            // Without an earlier DoExplode setting the flag, this call does nothing.
            if (isDropRemove)
            {
                SetDetonate(true);
                Game.AddScore(Entry.score, Index);
                Game.DoExplode(this, false, Msg.EffectType.ET_Hor);
                // Clearing the flag last means a repeated DoAsyncExplode call does not detonate
                // again.
                SetDropRemove(false);
            }
        }

        #endregion
    }
}
