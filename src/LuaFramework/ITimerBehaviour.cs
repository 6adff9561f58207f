/*
 * Declares one parameterless method, TimerUpdate, for implementing types to provide.
 */
using UnityEngine;

namespace LuaFramework
{
    public interface ITimerBehaviour
    {
        void TimerUpdate();
    }
}
