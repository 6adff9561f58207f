/*
 * Keeps a pair of pooled counters, Hor and Vel, each raised by one per call to AddHorMarked or
 * AddVelMarked. Init and Destroy both zero them, so an instance from the pool starts at 0, 0. Init
 * always returns true, so Create returns null only when the pool yields null.
 */
using System;
using UnityEngine;

namespace Core.Objects
{
    public class TG_Marked
    {
        #region 成员变量

        /// <summary>
        /// Count of AddHorMarked calls since Init.
        /// </summary>
        public int Hor;
        /// <summary>
        /// Count of AddVelMarked calls since Init.
        /// </summary>
        public int Vel;

        #endregion


        #region 初始化＆释放

        private TG_Marked()
        {
        }

        private static readonly TgObjPool<TG_Marked> pool = new TgObjPool<TG_Marked>(create);

        private static TG_Marked create()
        {
            return new TG_Marked();
        }

        public static TG_Marked Create()
        {
            TG_Marked tmp = pool.Create();
            if (tmp == null) return null;

            try
            {
                if (!tmp.Init())
                {
                    pool.Release(ref tmp);
                    return null;
                }

                return tmp;
            }
            catch (Exception)
            {
                pool.Release(ref tmp);
                throw;
            }
        }

        public static void Release(ref TG_Marked marked)
        {
            if (marked != null)
            {
                marked.Destroy();
                pool.Release(ref marked);
            }
        }

        public bool Init()
        {
            Hor = 0;
            Vel = 0;

            return true;
        }

        public void Destroy()
        {
            Hor = 0;
            Vel = 0;
        }

        #endregion


        #region 操作函数

        public void AddHorMarked()
        {
            Hor += 1;
        }

        public void AddVelMarked()
        {
            Vel += 1;
        }

        #endregion
    }
}
