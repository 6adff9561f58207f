// Stand-in for the tolua runtime's TypeChecker: tells whether the Lua arguments from `begin` on fit the given C# types,
// so a binding can pick an overload.
using System;
using KeraLua;

namespace LuaInterface
{
    public static class TypeChecker
    {
        public static bool CheckTypes(IntPtr L, int begin, params Type[] types)
        {
            for (int i = 0; i < types.Length; i++)
            {
                if (!CheckType(L, begin + i, types[i]))
                    return false;
            }
            return true;
        }

        static bool CheckType(IntPtr L, int pos, Type t)
        {
            if (t == typeof(object))
                return true;
            Type u = Nullable.GetUnderlyingType(t) ?? t;
            Lua lua = Lua.FromIntPtr(L);
            switch (lua.Type(pos))
            {
                case LuaType.Nil:
                    return !t.IsValueType || u != t;
                case LuaType.Number:
                    return u.IsEnum || (u.IsPrimitive && u != typeof(bool) && u != typeof(IntPtr));
                case LuaType.String:
                    return u == typeof(string);
                case LuaType.Boolean:
                    return u == typeof(bool);
                case LuaType.Table:
                    return u == typeof(LuaTable);
                case LuaType.Function:
                    return u == typeof(LuaFunction) || typeof(Delegate).IsAssignableFrom(u);
                case LuaType.UserData:
                    return u.IsInstanceOfType(LuaState.Get(L).GetObject(L, pos));
                default:
                    return false;
            }
        }
    }
}
