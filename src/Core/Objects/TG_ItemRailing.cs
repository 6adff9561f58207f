/*
 * Models a railing that blocks movement in chosen directions. Init takes the last digit of the id
 * as a bit mask, and Destroy clears it. CheckStopMove answers for one direction at a time.
 */
using System;

namespace Core.Objects
{
    public class TG_ItemRailing : TG_Item
    {
        private TG_ItemRailing()
        {
        }

        private static readonly TgObjPool<TG_ItemRailing> pool = new TgObjPool<TG_ItemRailing>(create);

        private static TG_ItemRailing create()
        {
            return new TG_ItemRailing();
        }

        public static TG_ItemRailing Create(TG_Game game, int id, Vec2 pos)
        {
            TG_ItemRailing block = pool.Create();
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

        public static void Release(ref TG_ItemRailing item)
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

            ItemType = (int)Item_Type.IT_Railing;

            //id表示的个位数可以表示不能被移动通过得方向
            StopMoveMask = id % 10;

            return true;
        }

        public override void Destroy()
        {
            StopMoveMask = 0;

            base.Destroy();
        }

        /// <summary>
        /// Bit n-1 set means direction n is blocked. Init limits the mask to 0..9, so only
        /// directions 1 to 4 can be blocked.
        /// </summary>
        public int StopMoveMask { get; private set; }

        /// <summary>
        /// For example, mask 5 (binary 101) blocks directions 1 and 3 and lets 2 through. A
        /// direction of 0 gives a shift count of -1, which C# masks to 31, so the answer is false
        /// for any mask Init can set.
        /// </summary>
        public override bool CheckStopMove(int direction)
        {
            if (((StopMoveMask >> (direction - 1)) & 1) == 1)
            {
                return true;
            }

            return false;
        }
    }
}
