/*
 * Models a secondary bomb created from an effect type and a colour rather than a board position.
 * Init builds its id from the colour, places it at (-1, -1), and records whether the effect is a
 * super bomb. DoExplode flags it exploding and exploded and offers it to the two-floor check. If
 * the check does not take it, DoExplode fires a cross explosion at its site and has the game
 * explode it.
 */
using System;
using UnityEngine;

namespace Core.Objects
{
    public class TG_ItemSecondBoom : TG_Item
    {
        private TG_ItemSecondBoom()
        {
        }

        private static readonly TgObjPool<TG_ItemSecondBoom> pool = new TgObjPool<TG_ItemSecondBoom>(create);

        private static TG_ItemSecondBoom create()
        {
            return new TG_ItemSecondBoom();
        }

        public static TG_ItemSecondBoom Create(TG_Game game,
                                               Msg.EffectType et,
                                               int color)
        {
            TG_ItemSecondBoom block = pool.Create();
            if (block == null) return null;

            try
            {
                if (!block.Init(game, et, color))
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

        public static void Release(ref TG_ItemSecondBoom item)
        {
            if (item != null)
            {
                item.Destroy();
                pool.Release(ref item);
            }
        }

        public bool Init(TG_Game game, Msg.EffectType et, int color)
        {
            // The id is 2030 plus the colour, so colour 2 gives 2032. It is passed to the base
            // Init as the entry id.
            blockId = 2030 + color;
            if (base.Init(game, blockId, new Vec2(-1, -1)) == false)
            {
                return false;
            }

            EffectType = et;
            // Only ET_SuperBoom sets IsSuper. Other effect types leave it false, because Destroy
            // resets it before the instance goes back to the pool.
            if (EffectType == Msg.EffectType.ET_SuperBoom)
            {
                IsSuper = true;
            }

            return true;
        }

        public override void Destroy()
        {
            IsSuper = false;

            base.Destroy();
        }

        public bool IsSuper { get; private set; }

        public override void DoExplode(
                float delay = 0,
                bool createEffect = false,
                Msg.EffectType et = Msg.EffectType.ET_Hor)
        {
            if (Game == null || Exploding) return;

            SetExploding(true);
            SetExploded(true);

            if (Game.DoCheck2FloorExplode(this))
            {
                return;
            }

            // IsSuper decides the kind of cross explosion; -1 and false are fixed arguments.
            Game.SpecialExplodeCross(SitePos, -1, false, IsSuper);
            Game.DoExplode(this, false, Msg.EffectType.ET_Hor);
        }
    }
}
