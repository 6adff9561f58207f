/*
 * Models a single-layer ice item that can also be set flowing. It is pooled like the other items:
 * Init sets IceLevel to 1 and IsFlow to false, and Destroy clears both before the instance returns
 * to the pool. The first accepted hit marks it exploding, scores it and lowers IceLevel to 0,
 * which hands it to the game's ice explosion. DoFlow and DoFlowEnd bracket a flow that the game
 * handles.
 */
using System;
using UnityEngine;

namespace Core.Objects
{
    public class TG_ItemFlowIce : TG_Item
    {
        #region 成员变量

        public int IceLevel { get; private set; }
        public bool IsFlow { get; private set; }

        #endregion


        #region 初始化＆释放

        private TG_ItemFlowIce()
        {
        }

        private static readonly TgObjPool<TG_ItemFlowIce> pool = new TgObjPool<TG_ItemFlowIce>(create);

        private static TG_ItemFlowIce create()
        {
            return new TG_ItemFlowIce();
        }

        public static TG_ItemFlowIce Create(TG_Game game, int id, Vec2 pos)
        {
            TG_ItemFlowIce block = pool.Create();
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

        public static void Release(ref TG_ItemFlowIce item)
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

            ItemType = (int) Item_Type.IT_FlowIce;
            IceLevel = 1;
            IsFlow = false;
            return true;
        }

        public override void Destroy()
        {
            IceLevel = 0;
            IsFlow = false;

            base.Destroy();
        }

        #endregion


        #region 操作函数

        public override void DoExplode(float delay = 0, bool createEffect = false,
            Msg.EffectType et = Msg.EffectType.ET_Hor)
        {
            // Exploding makes the hit count once: while the flag stays set, later calls return
            // here without touching IceLevel.
            if (Game == null || Exploding) return;

            SetExploding(true);
            IceLevel -= 1;
            Game.AddScore(Entry.score, Index);
            if (IceLevel <= 0)
            {
                Game.DoIceExplode(this);
            }
        }

        public void DoFlow()
        {
            // The flag is set before the game is notified, so Game.DoIceFlow already sees the item
            // as flowing.
            IsFlow = true;
            Game.DoIceFlow(this);
        }

        public void DoFlowEnd()
        {
            // Only clears the flag; nothing is reported to the game.
            IsFlow = false;
        }

        #endregion
    }
}
