// Stand-in for the tolua runtime's LuaDLL: the C-API-shaped calls the bindings make, handed on to KeraLua's Lua 5.4.
// Nothing here raises a native Lua error: a failed check throws LuaException, which the binding's catch turns into
// toluaL_exception; toluaL_exception and luaL_throw leave the message on the stack and return ErrorReturn, and the
// Lua-side wrapper made by LuaState.RegFunction raises it as a Lua error.
using System;
using KeraLua;

namespace LuaInterface
{
    public enum LuaTypes
    {
        LUA_TFUNCTION = 6,
    }

    public static class LuaDLL
    {
        // What a callback returns when it left an error message on the stack.
        internal const int ErrorReturn = -1;

        internal static Lua S(IntPtr L)
        {
            return Lua.FromIntPtr(L);
        }

        public static int lua_gettop(IntPtr L)
        {
            return S(L).GetTop();
        }

        public static int lua_isuserdata(IntPtr L, int idx)
        {
            return S(L).IsUserData(idx) ? 1 : 0;
        }

        public static LuaTypes lua_type(IntPtr L, int idx)
        {
            return (LuaTypes)(int)S(L).Type(idx);
        }

        public static void lua_pushboolean(IntPtr L, bool b)
        {
            S(L).PushBoolean(b);
        }

        public static void lua_pushinteger(IntPtr L, long n)
        {
            S(L).PushInteger(n);
        }

        public static void lua_pushnumber(IntPtr L, double n)
        {
            S(L).PushNumber(n);
        }

        public static void lua_pushstring(IntPtr L, string s)
        {
            if (s == null)
                S(L).PushNil();
            else
                S(L).PushString(s);
        }

        public static double lua_tonumber(IntPtr L, int idx)
        {
            return S(L).ToNumber(idx);
        }

        public static double luaL_checknumber(IntPtr L, int idx)
        {
            Lua lua = S(L);
            if (!lua.IsNumber(idx))
                throw ArgError(L, idx, "number");
            return lua.ToNumber(idx);
        }

        public static bool luaL_checkboolean(IntPtr L, int idx)
        {
            Lua lua = S(L);
            if (lua.Type(idx) != LuaType.Boolean)
                throw ArgError(L, idx, "boolean");
            return lua.ToBoolean(idx);
        }

        public static long tolua_checkint64(IntPtr L, int idx)
        {
            long? n = S(L).ToIntegerX(idx);
            if (n == null)
                throw ArgError(L, idx, "integer");
            return n.Value;
        }

        public static void tolua_pushint64(IntPtr L, long n)
        {
            S(L).PushInteger(n);
        }

        public static int luaL_throw(IntPtr L, string msg)
        {
            S(L).PushString(msg);
            return ErrorReturn;
        }

        public static int toluaL_exception(IntPtr L, Exception e, string msg = null)
        {
            S(L).PushString(msg ?? e.Message);
            return ErrorReturn;
        }

        internal static LuaException ArgError(IntPtr L, int idx, string expected)
        {
            Lua lua = S(L);
            return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", idx, expected, lua.TypeName(lua.Type(idx))));
        }
    }
}
