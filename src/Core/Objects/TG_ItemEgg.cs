/*
 * Models an egg item that walks through a chain of entry ids, one link per hit, instead of
 * disappearing at once. It comes from a static pool: Create returns it to the pool and yields null
 * if Init fails, or returns it to the pool and rethrows on an exception, and Release runs Destroy
 * first. While Level is positive, each DoExplode steps blockId on to NextId. At zero it only flags
 * an asynchronous explosion, which DoAsyncExplode later carries out.
 */
using System;
using UnityEngine;

namespace Core.Objects
{
    public class TG_ItemEgg : TG_Item
    {
        #region 成员变量

        /// <summary>
        /// Number of chain links still available before a hit switches to the asynchronous
        /// explosion path; GetLevel computes it.
        /// </summary>
        public int Level { get; private set; }

        public int NextId { get; set; }

        #endregion


        #region 初始化＆释放

        private TG_ItemEgg()
        {
        }

        private static readonly TgObjPool<TG_ItemEgg> pool = new TgObjPool<TG_ItemEgg>(create);

        private static TG_ItemEgg create()
        {
            return new TG_ItemEgg();
        }

        public static TG_ItemEgg Create(TG_Game game, int id, Vec2 pos)
        {
            TG_ItemEgg block = pool.Create();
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

        public static void Release(ref TG_ItemEgg item)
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

            ItemType = (int) Item_Type.IT_Egg;
            NextId = Entry.nextId;

            Level = GetLevel();

            return true;
        }

        public override void Destroy()
        {
            Level = 0;
            NextId = 0;

            base.Destroy();
        }

        #endregion


        #region 操作函数

        public override void DoExplode(float delay = 0, bool createEffect = false,
            Msg.EffectType et = Msg.EffectType.ET_Hor)
        {
            if (Game == null) return;

            // While an asynchronous explosion is pending, further hits are ignored.
            if (IsAsyncExplode)
            {
                return;
            }

            if (Game.DoCheck2FloorExplode(this))
            {
                return;
            }

            if (Level <= 0)
            {
                SetAsyncExplode(true);
                return;
            }

            // Steps one link: the item takes NextId as its id and reads the following link from
            // that new entry.
            blockId = NextId;
            NextId = TG_Entry.GetEntry(blockId).nextId;
            Level -= 1;
            Game.RefreshEggItem(this);
        }

        public override void DoAsyncExplode(float delay = 0, bool createEffect = false,
            Msg.EffectType et = Msg.EffectType.ET_Hor)
        {
            if (Game == null) return;

            // Runs only for an egg that DoExplode flagged at Level 0. It steps one link, triggers
            // the egg explosion, scores, recounts Level from the new id and clears the flag, so
            // later hits step the chain again.
            if (IsAsyncExplode)
            {
                blockId = NextId;
                NextId = TG_Entry.GetEntry(blockId).nextId;
                Game.DoEggExplode(this);

                Game.AddScore(Entry.score, Index);
                Level = GetLevel();
                Game.RefreshEggItem(this);
                SetAsyncExplode(false);
            }
        }

        /// <summary>
        /// Counts how many nextId links are followed before the id no longer exceeds blockId. For
        /// example, with blockId 100, NextId 102 and a chain 102 to 101 to 100, the loop runs twice
        /// and returns 2. If NextId is not above blockId, the result is 0.
        /// </summary>
        private int GetLevel()
        {
            int level = 0;
            int curId = NextId;
            while (curId > blockId)
            {
                curId = TG_Entry.GetEntry(curId).nextId;
                level++;
            }

            if (level > 0)
                return level;
            return 0;
        }

        #endregion
    }
}
