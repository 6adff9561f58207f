/*
 * Models an infection-marker item whose infection value lives in the last digit of its id. It is
 * pooled via Create and Release. Init records id % 10 as Infect, and SetInfect changes Infect and
 * blockId together. The class adds no hit behaviour of its own.
 */
using System;
using UnityEngine;

namespace Core.Objects
{
    public class TG_ItemInfect : TG_Item
    {
        private TG_ItemInfect()
        {
        }

        private static readonly TgObjPool<TG_ItemInfect> pool = new TgObjPool<TG_ItemInfect>(create);

        private static TG_ItemInfect create()
        {
            return new TG_ItemInfect();
        }

        public static TG_ItemInfect Create(TG_Game game, int id, Vec2 pos)
        {
            TG_ItemInfect block = pool.Create();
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

            ItemType = (int) Item_Type.IT_Infect;
            Infect = id % 10;

            return true;
        }

        public static void Release(ref TG_ItemInfect item)
        {
            if (item != null)
            {
                item.Destroy();
                pool.Release(ref item);
            }
        }

        public override void SetInfect(int infect)
        {
            Infect = infect;
            // Rebuilds the id from the infection value: infect 3 gives blockId 1003, whose last
            // digit matches what Init would read back. Values of 10 or more no longer fit in that
            // single digit.
            blockId = 1000 + infect;
        }
    }
}
