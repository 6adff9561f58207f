/*
 * Provides a pooled item with no behaviour beyond the base class: Init only runs the base setup,
 * assigns no item type, and there is no hit handling here. Create returns the instance to the pool
 * and yields null when the base Init fails. On an exception it returns the instance to the pool
 * and rethrows. Release runs Destroy before pooling.
 */
using System;
using UnityEngine;

namespace Core.Objects
{
    public class TG_ItemNull : TG_Item
    {
        private TG_ItemNull()
        {
        }

        private static readonly TgObjPool<TG_ItemNull> pool = new TgObjPool<TG_ItemNull>(create);

        private static TG_ItemNull create()
        {
            return new TG_ItemNull();
        }

        public static TG_ItemNull Create(TG_Game game, int id, Vec2 pos)
        {
            TG_ItemNull block = pool.Create();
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

            return true;
        }

        public static void Release(ref TG_ItemNull item)
        {
            if (item != null)
            {
                item.Destroy();
                pool.Release(ref item);
            }
        }
    }
}
