// Stand-in for the tolua runtime's LuaDelegate and DelegateFactory: a C# delegate whose target calls a Lua function
// (with the table `self` first when one is given). The delegate types the program hands to Lua each have a method
// here with the same signature.
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using LuaInterface;

namespace LuaInterface
{
    public class LuaDelegate
    {
        public LuaFunction func;
        readonly LuaTable self;

        internal LuaDelegate(LuaFunction func, LuaTable self)
        {
            this.func = func;
            this.self = self;
        }

        void Call(params object[] args)
        {
            if (self != null)
            {
                object[] all = new object[args.Length + 1];
                all[0] = self;
                args.CopyTo(all, 1);
                args = all;
            }
            func.Call(args);
        }

        public void Action()
        {
            Call();
        }

        public void CompleteLoadingBundle(UnityEngine.GameObject go)
        {
            Call(go);
        }

        public void PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Call(sender, e);
        }

        public void OnClippingMoved(UIPanel panel)
        {
            Call(panel);
        }

        public void BoolDelegate(UnityEngine.GameObject go, bool state)
        {
            Call(go, state);
        }

        public void VectorDelegate(UnityEngine.GameObject go, UnityEngine.Vector2 delta)
        {
            Call(go, delta);
        }
    }
}

public static class DelegateFactory
{
    public static Delegate CreateDelegate(Type t, LuaFunction func)
    {
        return CreateDelegate(t, func, null);
    }

    /// <summary>
    /// Picks the first LuaDelegate method whose return type and parameter types match the delegate
    /// type's Invoke, so any delegate type with one of these signatures works. In tolua,
    /// DelegateFactory looks the type up among its registered delegates and throws for any type not
    /// registered.
    /// </summary>
    public static Delegate CreateDelegate(Type t, LuaFunction func, LuaTable self)
    {
        MethodInfo invoke = t.GetMethod("Invoke");
        Type[] types = Array.ConvertAll(invoke.GetParameters(), p => p.ParameterType);
        foreach (MethodInfo m in typeof(LuaDelegate).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
        {
            if (m.ReturnType == invoke.ReturnType && m.GetParameters().Select(p => p.ParameterType).SequenceEqual(types))
                return Delegate.CreateDelegate(t, new LuaDelegate(func, self), m);
        }
        throw new LuaException("no Lua delegate for " + t.FullName);
    }
}
