// Stand-in for the tolua runtime's Lua_Debug, the lua_Debug record that the LuaHook delegate (src/LuaInterface/LuaHook.cs) receives.
using System;

namespace LuaInterface
{
    public struct Lua_Debug
    {
        public int eventcode;
        public IntPtr name;
        public IntPtr namewhat;
        public IntPtr what;
        public IntPtr source;
        public int currentline;
        public int linedefined;
        public int lastlinedefined;
    }
}
