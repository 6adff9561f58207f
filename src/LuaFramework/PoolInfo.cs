/*
 * Serializable settings for one object pool: its name, prefab, size and whether that size is
 * fixed.
 */
using System;
namespace LuaFramework {
    [Serializable]
    public class PoolInfo {
        public string poolName;
        public UnityEngine.GameObject prefab;
        public int poolSize;
        public bool fixedSize;
    }
}
