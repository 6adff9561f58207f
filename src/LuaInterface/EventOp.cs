/*
 * Three operations with implicit values: None is 0, Add is 1 and Sub is 2.
 */
using UnityEngine;

namespace LuaInterface
{
    public enum EventOp
    {
        None,
        Add,
        Sub,
    }
}
