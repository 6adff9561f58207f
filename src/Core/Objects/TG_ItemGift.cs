/*
 * Models a layered gift box whose layer count comes from the last digit of its id. It is pooled
 * like the other items, and Destroy zeroes GiftLevel before the base teardown. Each hit that the
 * two-floor check does not take removes one layer, scores it and refreshes the gift. The last
 * layer detonates the box through Game.DoExplode, while earlier layers report a task-target check
 * and a layer decrease.
 */
using System;
using UnityEngine;

namespace Core.Objects
{
    public class TG_ItemGift : TG_Item
    {
        #region 成员变量

        public int GiftLevel { get; private set; }

        #endregion


        #region 初始化＆释放

        private TG_ItemGift()
        {
        }

        private static readonly TgObjPool<TG_ItemGift> pool = new TgObjPool<TG_ItemGift>(create);

        private static TG_ItemGift create()
        {
            return new TG_ItemGift();
        }

        public static TG_ItemGift Create(TG_Game game, int id, Vec2 pos)
        {
            TG_ItemGift block = pool.Create();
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

        public static void Release(ref TG_ItemGift item)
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

            ItemType = (int) Item_Type.IT_Gift;

            //id表示的个位数可以表示等级
            GiftLevel = id % 10;

            // An id ending in 3, such as 2053, gives a gift that takes three hits. An id ending in
            // 0 gives GiftLevel 0, so the first hit already detonates it.
            return true;
        }

        public override void Destroy()
        {
            GiftLevel = 0;

            base.Destroy();
        }

        #endregion


        #region 操作函数

        public override void DoExplode(float delay = 0, bool createEffect = false,
            Msg.EffectType et = Msg.EffectType.ET_Hor)
        {
            if (Game == null) return;

            if (Game.DoCheck2FloorExplode(this))
            {
                return;
            }

            // The layer is removed, scored and refreshed before the branch, so the final hit is
            // scored like the others.
            GiftLevel -= 1;
            Game.AddScore(Entry.score, Index);
            Game.RefreshGiftItem(this);
            if (GiftLevel <= 0)
            {
                //这里要设置爆炸为true，不然还可以被连锁爆炸
                SetExploding(true);
                isDetonate = true;
                Game.DoExplode(this, false, Msg.EffectType.ET_Hor);
            }
            else
            {
                Game.DoCheckTaskTarget(ExternalId);
                Game.GiftDecreateLayer(this);
            }

            // blockId drops with each layer so it keeps tracking the layer count: 2053 becomes
            // 2052 after the first hit. It also runs on the detonating hit, after Game.DoExplode
            // has been called.
            blockId -= 1;
        }

        #endregion
    }
}
