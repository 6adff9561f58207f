// Stand-in for the tolua runtime's LuaMisc: the current handler of a field-like event, read through its backing field.
using System;
using System.Reflection;

namespace LuaInterface
{
    public static class LuaMisc
    {
        public static Delegate GetEventHandler(object obj, Type t, string eventName)
        {
            FieldInfo field = t.GetField(eventName, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            return (Delegate)field.GetValue(obj);
        }
    }
}
