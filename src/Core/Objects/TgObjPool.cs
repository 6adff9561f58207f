/*
 * Keeps released objects of one type for reuse, guarding every operation with one lock. Create
 * hands out an idle object if there is one and otherwise calls the factory given to the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Core.Objects
{
    // <summary>
    // 可回收的对象池
    // </summary>
    public class TgObjPool<T>
    {
        readonly Func<T> createHandler;
        readonly HashSet<T> pool = new HashSet<T>();
        System.Object objLock = new System.Object();

        public TgObjPool(Func<T> createHandler)
        {
            if (createHandler == null)
            {
                throw new ArgumentNullException();
            }

            this.createHandler = createHandler;
        }

        public T Create()
        {
            lock (objLock)
            {
                if (pool.Count > 0)
                {
                    // Which idle object is taken follows the set's enumeration order, not the
                    // order of release.
                    T a_obj = pool.First();
                    pool.Remove(a_obj);

                    return a_obj;
                }
                else
                {
                    return createHandler.Invoke();
                }
            }
        }

        public void Release(ref T obj)
        {
            lock (objLock)
            {
                if (obj == null)
                {
                    return;
                }

                // HashSet.Add returns false for an object that is already idle, so releasing it
                // twice throws; on success the caller's variable is set to default.
                bool isOk = pool.Add(obj);
                if (!isOk)
                {
                    throw new ArgumentException("object is repeat release.");
                }
 
                obj = default(T);
            }
        }
    }
}
