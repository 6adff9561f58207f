// Stand-in for the tolua runtime's LuaException: a Lua error seen from C#, or a bad argument found by a check in C#.
using System;

namespace LuaInterface
{
    public class LuaException : Exception
    {
        public LuaException(string msg) : base(msg)
        {
        }
    }
}
