// Stand-in for the tolua runtime's ToLua: moving values between the Lua stack and C#. Numbers come to C# as int (or
// long) when they are Lua integers and as double otherwise; enums go to Lua as integers; strings and booleans as
// themselves; tables and functions as LuaTable / LuaFunction; everything else as userdata of its bound type.
using System;
using KeraLua;

namespace LuaInterface
{
    public static class ToLua
    {
        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = LuaDLL.lua_gettop(L);
            if (n != count)
                throw new LuaException(string.Format("no overload for method takes '{0}' arguments", n));
        }

        public static object ToObject(IntPtr L, int pos)
        {
            Lua lua = Lua.FromIntPtr(L);
            switch (lua.Type(pos))
            {
                case LuaType.Boolean:
                    return lua.ToBoolean(pos);
                case LuaType.Number:
                    if (lua.IsInteger(pos))
                    {
                        long n = lua.ToInteger(pos);
                        if (n >= int.MinValue && n <= int.MaxValue)
                            return (int)n;
                        return n;
                    }
                    return lua.ToNumber(pos);
                case LuaType.String:
                    return lua.ToString(pos, false);
                case LuaType.Table:
                    return new LuaTable(LuaState.Get(L), Ref(lua, pos));
                case LuaType.Function:
                    return new LuaFunction(LuaState.Get(L), Ref(lua, pos));
                case LuaType.UserData:
                    return LuaState.Get(L).GetObject(L, pos);
                default:
                    return null;
            }
        }

        public static object CheckObject(IntPtr L, int pos, Type t)
        {
            object o = ToObject(L, pos);
            Type u = Nullable.GetUnderlyingType(t) ?? t;
            if (o == null)
            {
                if (t.IsValueType && u == t)
                    throw LuaDLL.ArgError(L, pos, t.FullName);
                return null;
            }
            if (t.IsInstanceOfType(o))
                return o;
            if (o is int || o is long || o is double)
            {
                if (u.IsEnum)
                    return Enum.ToObject(u, Convert.ToInt64(o));
                if (u.IsPrimitive && u != typeof(bool))
                    return Convert.ChangeType(o, u);
            }
            if (o is LuaFunction && typeof(Delegate).IsAssignableFrom(u))
                return DelegateFactory.CreateDelegate(u, (LuaFunction)o);
            throw LuaDLL.ArgError(L, pos, t.FullName);
        }

        public static UnityEngine.Object CheckUnityObject(IntPtr L, int pos, Type t)
        {
            return (UnityEngine.Object)CheckObject(L, pos, t);
        }

        public static string CheckString(IntPtr L, int pos)
        {
            Lua lua = Lua.FromIntPtr(L);
            if (lua.IsNil(pos))
                return null;
            if (!lua.IsStringOrNumber(pos))
                throw LuaDLL.ArgError(L, pos, "string");
            return lua.ToString(pos, false);
        }

        public static string ToString(IntPtr L, int pos)
        {
            return Lua.FromIntPtr(L).ToString(pos, false);
        }

        public static string[] CheckStringArray(IntPtr L, int pos)
        {
            object o = ToObject(L, pos);
            if (o == null || o is string[])
                return (string[])o;
            LuaTable table = o as LuaTable;
            if (table == null)
                throw LuaDLL.ArgError(L, pos, "string[]");
            string[] a = new string[table.Length];
            for (int i = 0; i < a.Length; i++)
                a[i] = Convert.ToString(table[i + 1]);
            table.Dispose();
            return a;
        }

        public static T[] CheckNumberArray<T>(IntPtr L, int pos)
        {
            object o = ToObject(L, pos);
            if (o == null || o is T[])
                return (T[])o;
            LuaTable table = o as LuaTable;
            if (table == null)
                throw LuaDLL.ArgError(L, pos, typeof(T).Name + "[]");
            T[] a = new T[table.Length];
            for (int i = 0; i < a.Length; i++)
                a[i] = (T)Convert.ChangeType(table[i + 1], typeof(T));
            table.Dispose();
            return a;
        }

        public static LuaFunction CheckLuaFunction(IntPtr L, int pos)
        {
            LuaType type = Lua.FromIntPtr(L).Type(pos);
            if (type != LuaType.Nil && type != LuaType.Function)
                throw LuaDLL.ArgError(L, pos, "function");
            return ToLuaFunction(L, pos);
        }

        public static LuaFunction ToLuaFunction(IntPtr L, int pos)
        {
            Lua lua = Lua.FromIntPtr(L);
            if (lua.Type(pos) != LuaType.Function)
                return null;
            return new LuaFunction(LuaState.Get(L), Ref(lua, pos));
        }

        public static LuaTable CheckLuaTable(IntPtr L, int pos)
        {
            LuaType type = Lua.FromIntPtr(L).Type(pos);
            if (type != LuaType.Nil && type != LuaType.Table)
                throw LuaDLL.ArgError(L, pos, "table");
            return ToLuaTable(L, pos);
        }

        public static LuaTable ToLuaTable(IntPtr L, int pos)
        {
            Lua lua = Lua.FromIntPtr(L);
            if (lua.Type(pos) != LuaType.Table)
                return null;
            return new LuaTable(LuaState.Get(L), Ref(lua, pos));
        }

        public static UnityEngine.Color ToColor(IntPtr L, int pos)
        {
            object o = ToObject(L, pos);
            if (!(o is UnityEngine.Color))
                throw LuaDLL.ArgError(L, pos, "UnityEngine.Color");
            return (UnityEngine.Color)o;
        }

        public static void PushObject(IntPtr L, object o)
        {
            LuaState.Get(L).PushObject(L, o);
        }

        public static void PushValue(IntPtr L, ValueType v)
        {
            LuaState.Get(L).PushObject(L, v);
        }

        public static void Push(IntPtr L, Enum e)
        {
            LuaDLL.lua_pushinteger(L, Convert.ToInt64(e));
        }

        public static void Push(IntPtr L, UnityEngine.Color c)
        {
            PushValue(L, c);
        }

        public static void Push(IntPtr L, UnityEngine.Object o)
        {
            PushObject(L, o == null ? null : o);
        }

        public static void Push(IntPtr L, string[] a)
        {
            PushObject(L, a);
        }

        public static void Push(IntPtr L, UnityEngine.Vector3[] a)
        {
            PushObject(L, a);
        }

        public static void Push(IntPtr L, Delegate d)
        {
            PushObject(L, d);
        }

        public static void Push(IntPtr L, EventObject o)
        {
            PushObject(L, o);
        }

        // Pushes any C# value the way ToObject reads it back.
        internal static void PushAny(IntPtr L, object o)
        {
            if (o == null || o is string)
                LuaDLL.lua_pushstring(L, (string)o);
            else if (o is bool)
                LuaDLL.lua_pushboolean(L, (bool)o);
            else if (o is Enum)
                Push(L, (Enum)o);
            else if (o is int || o is long || o is short || o is byte || o is sbyte || o is ushort || o is uint)
                LuaDLL.lua_pushinteger(L, Convert.ToInt64(o));
            else if (o is float || o is double || o is decimal || o is ulong)
                LuaDLL.lua_pushnumber(L, Convert.ToDouble(o));
            else if (o is LuaBaseRef)
            {
                LuaBaseRef r = (LuaBaseRef)o;
                r.Push();
                if (r.state.L != L)
                    Lua.FromIntPtr(r.state.L).XMove(Lua.FromIntPtr(L), 1);
            }
            else
                PushObject(L, o);
        }

        // Drops the C# object behind the userdata at 1, which then reads as nil.
        public static void Destroy(IntPtr L)
        {
            LuaState.Get(L).RemoveObject(L, 1);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int op_ToString(IntPtr L)
        {
            try
            {
                object o = ToObject(L, 1);
                LuaDLL.lua_pushstring(L, o == null ? "null" : o.ToString());
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        static int Ref(Lua lua, int pos)
        {
            lua.PushCopy(pos);
            return lua.Ref(LuaRegistry.Index);
        }
    }
}
