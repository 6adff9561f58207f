/*
 * Models a gem item that is removed on a single hit. It is taken from and returned to a static
 * object pool through Create and Release, and Init only adds the gem item type to the base setup.
 * DoExplode offers the hit to the game's two-floor check first. If that check does not take it,
 * DoExplode scores the gem and asks the game to run the gem explosion.
 */
using System;
using UnityEngine;

namespace Core.Objects
{
    public class TG_ItemGem : TG_Item
    {
        #region 初始化＆释放

        private TG_ItemGem()
        {
        }

        private static readonly TgObjPool<TG_ItemGem> pool = new TgObjPool<TG_ItemGem>(create);

        private static TG_ItemGem create()
        {
            return new TG_ItemGem();
        }

        public static TG_ItemGem Create(TG_Game game, int id, Vec2 pos)
        {
            TG_ItemGem block = pool.Create();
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

        public static void Release(ref TG_ItemGem item)
        {
            if (item != null)
            {
                item.Destroy();
                pool.Release(ref item);
            }
        }

        public override bool Init(TG_Game game, int id, Vec2 pos)
        {
            if (!base.Init(game, id, pos)) return false;

            ItemType = (int) Item_Type.IT_Gem;

            return true;
        }

        #endregion


        #region 操作函数

        public override void DoExplode(float delay = 0, bool createEffect = false,
            Msg.EffectType et = Msg.EffectType.ET_Hor)
        {
            if (Game == null || Exploding) return;

            // Set before the two-floor check, so even a hit absorbed there leaves the gem marked
            // exploding, and later hits return at the guard above.
            SetExploding(true);

            if (Game.DoCheck2FloorExplode(this))
            {
                return;
            }

            Game.AddScore(Entry.score, Index);
            Game.DoGemExplode(this);
        }

        #endregion
    }
}
