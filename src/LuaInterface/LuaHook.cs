using System;

#if UNITY_5_3_OR_NEWER
using UnityEngine;
#endif

namespace LuaInterface
{
    public delegate void LuaHook(IntPtr L, ref Lua_Debug ar);
}
