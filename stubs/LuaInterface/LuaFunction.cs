// Stand-in for the tolua runtime's LuaFunction: a Lua function that C# calls.
using System;
using KeraLua;

namespace LuaInterface
{
    public class LuaFunction : LuaBaseRef
    {
        internal LuaFunction(LuaState state, int reference) : base(state, reference)
        {
        }

        // Calls the function in protected mode with the arguments, returning its results; a Lua error throws LuaException.
        public object[] Call(params object[] args)
        {
            Lua lua = state.lua;
            int top = lua.GetTop();
            Push();
            int n = args == null ? 0 : args.Length;
            for (int i = 0; i < n; i++)
                ToLua.PushAny(state.L, args[i]);
            state.PCall(n, top);
            object[] results = new object[lua.GetTop() - top];
            for (int i = 0; i < results.Length; i++)
                results[i] = ToLua.ToObject(state.L, top + 1 + i);
            lua.SetTop(top);
            return results;
        }

        // Two references are equal when they hold the same Lua function.
        public static bool operator ==(LuaFunction a, LuaFunction b)
        {
            if (ReferenceEquals(a, b))
                return true;
            if (a is null || b is null || a.state != b.state || a.reference <= 0 || b.reference <= 0)
                return false;
            Lua lua = a.Push();
            b.Push();
            bool same = lua.RawEqual(-1, -2);
            lua.Pop(2);
            return same;
        }

        public static bool operator !=(LuaFunction a, LuaFunction b)
        {
            return !(a == b);
        }
    }
}
