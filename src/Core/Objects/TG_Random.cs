/*
 * Pooled pseudo-random generator whose whole state is one uint seed. Create takes an instance from
 * a TgObjPool and seeds it; Release zeroes the seed before returning it. GetRandom advances the
 * seed and the range helpers reduce its output, so a given seed always yields the same sequence.
 */
using System;

namespace Core.Objects
{
    class TG_Random
    {
        private TG_Random() { }

        static readonly TgObjPool<TG_Random> pool = new TgObjPool<TG_Random>(create);

        static TG_Random create()
        {
            return new TG_Random();
        }


        public uint m_seed;
        public static TG_Random Create(uint seed)
        {
            TG_Random random = pool.Create();
            if (random == null)
            {
                return null;
            }

            try
            {
                if (!random.Init(seed))
                {
                    pool.Release(ref random);
                    return null;
                }

                return random;
            }
            catch (Exception)
            {
                pool.Release(ref random);
                throw;
            }
        }

        public static void Release(ref TG_Random radom)
        {
            if (radom == null)
            {
                return;
            }

            radom.Destroy();
            pool.Release(ref radom);
        }

        public bool Init(uint seed)
        {
            m_seed = seed;
            return true;
        }
        public void Destroy()
        {
            m_seed = 0;
        }

        public uint GetRandom()
        {
            // Linear congruential step; the result swaps the two 16-bit halves of the new seed.
            // From seed 0 the seed becomes 0x269EC3 and the result is 0x9EC30026.
            m_seed = 0x343fdU * m_seed + 0x269ec3U;
            return (m_seed << 16) | (m_seed >> 16);
        }

        public void SetSeed(uint seed)
        {
            m_seed = seed;
        }

        //[min, max)
        public int Rand(int min, int max)
        {
            if (max == min)
            {
                return min;
            }

            // Bounds may come in either order: Rand(5, 2) works on [2, 5) and returns a value from
            // 2 to 4.
            int lower = Math.Min(min, max);
            max = Math.Max(min, max);
            min = lower;

            uint randSeed = GetRandom();
            return (int)(randSeed % (uint)(max - min)) + min;
        }

        public int RandRatio()
        {
            // Gives a value from 0 to 9999.
            return Rand(0, 10000);
        }
    }
}
