/*
 * Models a venom item that is removed on one hit and can also spread infection. DoExplode marks it
 * exploding before the two-floor check. If the check does not take the hit, it sets the game's
 * venom-detonated flag, scores the item and runs the venom explosion. DoVenomInfect passes
 * straight to the game and returns its result.
 */
using System;
using UnityEngine;

namespace Core.Objects
{
    public class TG_ItemVenom : TG_Item
    {
        private TG_ItemVenom()
        {
        }

        private static readonly TgObjPool<TG_ItemVenom> pool = new TgObjPool<TG_ItemVenom>(create);

        private static TG_ItemVenom create()
        {
            return new TG_ItemVenom();
        }

        public static TG_ItemVenom Create(TG_Game game, int id, Vec2 pos)
        {
            TG_ItemVenom block = pool.Create();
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

        public static void Release(ref TG_ItemVenom item)
        {
            if (item != null)
            {
                item.Destroy();
                pool.Release(ref item);
            }
        }

        public override bool Init(TG_Game game, int id, Vec2 pos)
        {
            if (!base.Init(game, id, pos))
                return false;
            
            ItemType = (int)Item_Type.IT_Venom;

            return true;
        }

        public override void DoExplode(float delay = 0, bool createEffect = false, Msg.EffectType et = Msg.EffectType.ET_Hor)
        {
            if (Game == null || Exploding) return;

            SetExploding(true);

            if (Game.DoCheck2FloorExplode(this))
            {
                return;
            }

            // The game-wide flag is set before the explosion runs, so it is already true while
            // DoVenomExplode executes.
            Game.isDetonatedVemon = true;
            Game.AddScore(Entry.score, Index);
            Game.DoVenomExplode(this);
        }

        public int DoVenomInfect()
        {
            return Game.DoVenomInfect(this);
        }
    }
}
