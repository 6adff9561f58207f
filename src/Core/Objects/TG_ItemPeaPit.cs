/*
 * Provides a pooled pea-pit item with only the base initialization: Init assigns no item type, and
 * the class overrides no hit behaviour. Create returns the instance to the pool and yields null
 * when the base Init fails. On an exception it returns the instance to the pool and rethrows.
 * Release calls Destroy first.
 */
using System;

namespace Core.Objects
{
    public class TG_ItemPeaPit : TG_Item
    {
        private TG_ItemPeaPit()
        {
        }

        private static readonly TgObjPool<TG_ItemPeaPit> pool = new TgObjPool<TG_ItemPeaPit>(create);

        private static TG_ItemPeaPit create()
        {
            return new TG_ItemPeaPit();
        }

        public static TG_ItemPeaPit Create(TG_Game game, int id, Vec2 pos)
        {
            TG_ItemPeaPit block = pool.Create();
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

        public static void Release(ref TG_ItemPeaPit item)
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
            
            return true;
        }
    }
}
