/*
 * CompareTo ranks by level alone, so first, second and both target flags never affect ordering,
 * and equal levels compare as 0.
 */
using System;

namespace Core.Objects
{
    // AI 的一个可交换对：两个格子索引、权值等级、是否达成己方/对方目标
    // 按 level 由小到大排序
    public struct sAiData : IComparable<sAiData>
    {
        public int first;
        public int second;
        public int level;
        public bool myTarget;
        public bool otherTarget;

        public int CompareTo(sAiData other)
        {
            return level.CompareTo(other.level);
        }
    }
}
