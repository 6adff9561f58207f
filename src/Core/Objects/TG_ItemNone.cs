/*
 * Models an empty-cell placeholder. Create takes no id and passes -1 to Init, and Init assigns no
 * item type of its own. DoExplode only marks the placeholder exploding and offers the hit to the
 * two-floor check. It scores nothing and starts no explosion of its own.
 */
using System;
using UnityEngine;

namespace Core.Objects
{
    public class TG_ItemNone : TG_Item
    {
        private TG_ItemNone()
        {
        }

        private static readonly TgObjPool<TG_ItemNone> pool = new TgObjPool<TG_ItemNone>(create);

        private static TG_ItemNone create()
        {
            return new TG_ItemNone();
        }

        public static TG_ItemNone Create(TG_Game game, Vec2 pos)
        {
            TG_ItemNone block = pool.Create();
            if (block == null) return null;

            try
            {
                if (!block.Init(game, -1, pos))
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

            return true;
        }

        public static void Release(ref TG_ItemNone item)
        {
            if (item != null)
            {
                item.Destroy();
                pool.Release(ref item);
            }
        }

        public override void DoExplode(float delay = 0, bool createEffect = false,
            Msg.EffectType et = Msg.EffectType.ET_Hor)
        {
            if (Game == null || Exploding) return;

            SetExploding(true);
            // The method ends whichever way the check answers, so the call matters only for what
            // it does inside the game.
            if (Game.DoCheck2FloorExplode(this))
            {
                return;
            }
        }
    }
}
