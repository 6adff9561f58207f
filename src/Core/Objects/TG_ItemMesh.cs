/*
 * Models a mesh item that is removed on a single hit. It is pooled through Create and Release, and
 * Init adds only the mesh item type. DoExplode accepts the first hit while Game is set and marks
 * the item exploding so repeated hits are ignored. It then scores the item and lets the game run
 * the mesh explosion. It does not consult the two-floor check.
 */
using System;
using UnityEngine;

namespace Core.Objects
{
    public class TG_ItemMesh : TG_Item
    {
        private TG_ItemMesh()
        {
        }

        private static readonly TgObjPool<TG_ItemMesh> pool = new TgObjPool<TG_ItemMesh>(create);

        private static TG_ItemMesh create()
        {
            return new TG_ItemMesh();
        }

        public static TG_ItemMesh Create(TG_Game game, int id, Vec2 pos)
        {
            TG_ItemMesh block = pool.Create();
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

        public static void Release(ref TG_ItemMesh item)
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

            ItemType = (int) Item_Type.IT_Mesh;

            return true;
        }

        public override void DoExplode(float delay = 0, bool createEffect = false,
            Msg.EffectType et = Msg.EffectType.ET_Hor)
        {
            if (Game == null || Exploding) return;

            SetExploding(true);
            Game.AddScore(Entry.score, Index);
            Game.DoMeshExplode(this);
        }
    }
}
