/*
 * Pooled record of a tool type and a count. Create takes an instance from a TgObjPool and sets
 * both fields through Init. Release zeroes Num through Destroy before returning the instance and
 * nulling the caller's reference.
 */
using System;

namespace Core.Objects
{
    public class TG_Prop
    {
        TG_Prop()
        { }

        static readonly TgObjPool<TG_Prop> pool = new TgObjPool<TG_Prop>(create);

        static TG_Prop create()
        {
            return new TG_Prop();
        }

        public Msg.ToolType Type;
        public int Num;

        public void Destroy()
        {
            // Only Num is reset; Type keeps its last value until the next Init overwrites it.
            Num = 0;
        }

        public static TG_Prop Create(Msg.ToolType type, int num)
        {
            TG_Prop prop = pool.Create();
            if (prop == null)
            {
                return null;
            }

            try
            {
                if (!prop.Init(type, num))
                {
                    pool.Release(ref prop);
                    return null;
                }

                return prop;
            }
            catch (Exception)
            {
                // Returns the instance to the pool before rethrowing, so the exception does not
                // keep it out of reuse.
                pool.Release(ref prop);
                throw;
            }
        }

        public static void Release(ref TG_Prop prop)
        {
            if (prop == null)
            {
                return;
            }

            prop.Destroy();
            pool.Release(ref prop);
        }

        public bool Init(Msg.ToolType type, int num)
        {
            this.Type = type;
            this.Num = num;

            return true;
        }
    }
}
