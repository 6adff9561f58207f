/*
 * Models layered ice whose layer count is the last digit of its id. It is pooled through Create
 * and Release, and Destroy zeroes IceLevel before the base teardown. Each hit removes one layer,
 * scores it and refreshes the ice. The last layer runs the game's ice explosion, while earlier
 * layers report a task-target check and a layer decrease.
 */
using System;
using UnityEngine;

namespace Core.Objects
{
    public class TG_ItemIce : TG_Item
    {
        #region 成员变量

        public int IceLevel { get; private set; }

        #endregion


        #region 初始化＆释放

        private TG_ItemIce()
        {
        }

        private static readonly TgObjPool<TG_ItemIce> pool = new TgObjPool<TG_ItemIce>(create);

        private static TG_ItemIce create()
        {
            return new TG_ItemIce();
        }

        public static TG_ItemIce Create(TG_Game game, int id, Vec2 pos)
        {
            TG_ItemIce block = pool.Create();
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

        public static void Release(ref TG_ItemIce item)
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

            ItemType = (int) Item_Type.IT_Ice;

            //id表示的个位数可以表示冰冻层数
            IceLevel = id % 10;

            // For example, id 1032 gives two layers. An id ending in 0 starts at 0, so the first
            // hit already breaks the ice.
            return true;
        }

        public override void Destroy()
        {
            IceLevel = 0;

            base.Destroy();
        }

        #endregion


        #region 操作函数

        public override void DoExplode(float delay = 0, bool createEffect = false,
            Msg.EffectType et = Msg.EffectType.ET_Hor)
        {
            if (Game == null) return;

            IceLevel -= 1;
            Game.AddScore(Entry.score, Index);
            Game.RefreshItemIce(this);
            if (IceLevel <= 0)
            {
                Game.DoIceExplode(this);
                // The game's ice explosion runs before the item is flagged exploding.
                SetExploding(true);
            }
            else
            {
                Game.DoCheckTaskTarget(ExternalId);
                Game.IceDecreateLayer(this);
            }

            // blockId falls with each layer, keeping its last digit in step with IceLevel, for
            // example from 1032 to 1031.
            blockId -= 1;
        }

        #endregion
    }
}
