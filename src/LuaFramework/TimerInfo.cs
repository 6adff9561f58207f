/*
 * Defines TimerInfo, the record for one timer: a tick count, stop and delete flags, and the Unity
 * object and class name it belongs to. A new one starts at tick zero, not deleted.
 */
using System;
using UnityEngine;
using LuaInterface;
using ActClient;

namespace LuaFramework
{
    /// <summary>
    /// 底层定时器Info
    /// </summary>
    public class TimerInfo
    {
        public long tick = 0;
        public bool stop = false;
        public bool delete = false;

        public UnityEngine.Object target;
        public string className;

        public TimerInfo(string className, UnityEngine.Object target)
        {
            this.className = className;
            this.target = target;
            this.delete = false;
        }
    }


}
