/*
 * Pooled model of a caterpillar made of several board cells. Create takes an instance from a
 * shared pool and runs Init, which binds the game and allocates an empty body; Release runs
 * Destroy before handing the instance back. SetBody fills the cells and picks a center, BeCatched
 * and Flee pass the caterpillar to the game, and ToPb copies the body into a protocol message.
 * Game must be set, by Init or SetGame, before BeCatched or Flee is called.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using Msg;

namespace Core.Objects
{
    public class TG_Caterpillar
    {
        private TG_Caterpillar()
        {
        }

        private static readonly TgObjPool<TG_Caterpillar> pool = new TgObjPool<TG_Caterpillar>(create);

        private static TG_Caterpillar create()
        {
            return new TG_Caterpillar();
        }

        public static TG_Caterpillar Create(TG_Game game)
        {
            TG_Caterpillar item = pool.Create();
            // The pool can hand back null, and callers then get null too.
            if (item == null)
            {
                return null;
            }
            try
            {
                if (!item.Init(game))
                {
                    pool.Release(ref item);
                    return null;
                }
                return item;
            }
            catch (Exception)
            {
                // If Init throws, the instance is still returned to the pool before the exception
                // propagates.
                pool.Release(ref item);
                throw;
            }
        }

        public static void Release(ref TG_Caterpillar item)
        {
            if (item != null)
            {
                item.Destroy();
                pool.Release(ref item);
            }
        }

        private TG_Game Game;

        public bool Init(TG_Game game)
        {
            Game = game;
            Body = new List<int>();

            return true;
        }

        public void Destroy()
        {
            Game = null;
            Body.Clear();
            Body = null;
        }

        // 身体
        public List<int> Body { get; private set; }
        // 中心点
        public int Center { get; private set; }

        public void SetGame(TG_Game game)
        {
            Game = game;
        }

        public void SetBody(int[] bodyInfo)
        {
            Body.Clear();
            int count = bodyInfo.Length;
            for (int i = 0; i < count; i++)
            {
                Body.Add(bodyInfo[i]);
            }
            // Exactly three cells use the middle one (index 1); any other count uses index 2, so
            // five cells give the third cell as center.
            int centerIndex = (count == 3) ? 1 : 2;
            Center = Body[centerIndex];
        }

        public void SetCenter(int center)
        {
            Center = center;
        }

        public void BeCatched()
        {
            Game.DoCaterpillarBeCatched(this);
        }

        public void Flee()
        {
            Game.DoCaterpillarFlee(this);
        }

        public Msg.PbCaterpillar ToPb()
        {
            PbCaterpillar ret = new PbCaterpillar();
            ret.Body.Clear();
            for (int i = 0; i < Body.Count; i++)
            {
                ret.Body.Add(Body[i]);
            }
            return ret;
        }
    }
}
