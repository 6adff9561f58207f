// Stand-in for the tolua runtime's reflection wrappers LuaField, LuaProperty, LuaMethod and LuaConstructor: a C# member
// that Lua reaches at run time. Lua calls them with the wrapper at 1, then the object (for instance members), then the
// arguments.
using System;
using System.Reflection;

namespace LuaInterface
{
    public class LuaField
    {
        FieldInfo field;

        public LuaField(FieldInfo field)
        {
            this.field = field;
        }

        public int Get(IntPtr L)
        {
            object obj = field.IsStatic ? null : ToLua.CheckObject(L, 2, field.DeclaringType);
            ToLua.PushAny(L, field.GetValue(obj));
            return 1;
        }

        public int Set(IntPtr L)
        {
            int pos = field.IsStatic ? 2 : 3;
            object obj = field.IsStatic ? null : ToLua.CheckObject(L, 2, field.DeclaringType);
            field.SetValue(obj, ToLua.CheckObject(L, pos, field.FieldType));
            return 0;
        }
    }

    public class LuaProperty
    {
        PropertyInfo property;

        public LuaProperty(PropertyInfo property)
        {
            this.property = property;
        }

        bool IsStatic
        {
            get { return (property.GetMethod ?? property.SetMethod).IsStatic; }
        }

        public int Get(IntPtr L)
        {
            object obj = IsStatic ? null : ToLua.CheckObject(L, 2, property.DeclaringType);
            ToLua.PushAny(L, property.GetValue(obj));
            return 1;
        }

        public int Set(IntPtr L)
        {
            int pos = IsStatic ? 2 : 3;
            object obj = IsStatic ? null : ToLua.CheckObject(L, 2, property.DeclaringType);
            property.SetValue(obj, ToLua.CheckObject(L, pos, property.PropertyType));
            return 0;
        }
    }

    public class LuaMethod
    {
        MethodInfo method;

        public LuaMethod(MethodInfo method)
        {
            this.method = method;
        }

        public int Call(IntPtr L)
        {
            int pos = 2;
            object obj = method.IsStatic ? null : ToLua.CheckObject(L, pos++, method.DeclaringType);
            object ret = method.Invoke(obj, Args.Check(L, pos, method.GetParameters()));
            if (method.ReturnType == typeof(void))
                return 0;
            ToLua.PushAny(L, ret);
            return 1;
        }

        public void Destroy()
        {
            method = null;
        }
    }

    public class LuaConstructor
    {
        ConstructorInfo ctor;

        public LuaConstructor(ConstructorInfo ctor)
        {
            this.ctor = ctor;
        }

        public int Call(IntPtr L)
        {
            ToLua.PushAny(L, ctor.Invoke(Args.Check(L, 2, ctor.GetParameters())));
            return 1;
        }

        public void Destroy()
        {
            ctor = null;
        }
    }

    static class Args
    {
        internal static object[] Check(IntPtr L, int pos, ParameterInfo[] ps)
        {
            ToLua.CheckArgsCount(L, pos - 1 + ps.Length);
            object[] args = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++)
                args[i] = ToLua.CheckObject(L, pos + i, ps[i].ParameterType);
            return args;
        }
    }
}
