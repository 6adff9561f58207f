// Stand-in for the tolua runtime's LuaState, handing on to KeraLua's Lua 5.4. Each bound type gets a Lua table at its
// namespace path (Core.Objects.TG_Game) that is also the metatable of its instances; C# objects travel as userdata
// holding an int handle into this state's object table. Registered C# functions are wrapped by a Lua function that
// raises the error a callback handed back, so no native Lua error ever jumps over a C# frame. print goes to
// UnityEngine.Debug.Log.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using KeraLua;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        const string Bootstrap = @"
local MARK, gc, log = ...
local rawget, rawset, error, tostring, setmetatable, select = rawget, rawset, error, tostring, setmetatable, select
function print(...)
    local t = {}
    for i = 1, select('#', ...) do t[i] = tostring((select(i, ...))) end
    log(table.concat(t, '\t'))
end
local GET, SET, BASE = {}, {}, {}
local function check(...)
    if ... == MARK then
        local _, msg = ...
        error(msg, 2)
    end
    return ...
end
local function wrap(raw)
    return function(...) return check(raw(...)) end
end
local function find(c, k)
    repeat
        local v = rawget(c, k)
        if v ~= nil then return v end
        local g = rawget(c, GET)[k]
        if g ~= nil then return nil, g end
        c = rawget(c, BASE)
    until c == nil
end
local function findset(c, k)
    repeat
        local s = rawget(c, SET)[k]
        if s ~= nil then return s end
        c = rawget(c, BASE)
    until c == nil
end
local function newclass(name)
    local c = {[GET] = {}, [SET] = {}, __name = name, __gc = gc}
    c.__index = function(o, k)
        local v, g = find(c, k)
        if g ~= nil then return g(o) end
        return v
    end
    c.__newindex = function(o, k, v)
        local s = findset(c, k)
        if s == nil then error(""field or property '"" .. tostring(k) .. ""' of "" .. name .. "" does not exist or is read-only"", 2) end
        return s(o, v)
    end
    return setmetatable(c, {__index = c.__index, __newindex = c.__newindex})
end
local function place(path, c)
    local t, last = _G, nil
    for p in path:gmatch('[^%.]+') do
        if last ~= nil then
            local n = rawget(t, last)
            if n == nil then n = {}; rawset(t, last, n) end
            t = n
        end
        last = p
    end
    rawset(t, last, c)
end
local function regvar(c, name, g, s)
    rawget(c, GET)[name] = g
    rawget(c, SET)[name] = s
end
local function setbase(c, b) rawset(c, BASE, b) end
local function getfunc(path)
    local v = _G
    for p in path:gmatch('[^%.]+') do
        if type(v) ~= 'table' and type(v) ~= 'userdata' then return nil end
        v = v[p]
    end
    if type(v) == 'function' then return v end
end
return wrap, newclass, place, regvar, setbase, getfunc, debug.traceback, setmetatable({}, {__mode = 'v'})
";

        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();

        internal Lua lua;
        internal IntPtr L;
        // Refs in the registry: the error mark, the bootstrap helpers and the weak table of live userdata by handle.
        internal int markRef, wrapRef, newClassRef, placeRef, regVarRef, setBaseRef, getFuncRef, tracebackRef, uboxRef;

        readonly List<KeraLua.LuaFunction> keep = new List<KeraLua.LuaFunction>();
        readonly Dictionary<Type, int> classRefs = new Dictionary<Type, int>();
        readonly Dictionary<Type, int> metaCache = new Dictionary<Type, int>();
        readonly Stack<int> current = new Stack<int>();
        internal readonly ConcurrentQueue<int> pendingUnref = new ConcurrentQueue<int>();
        readonly List<LuaFunction> delayed = new List<LuaFunction>();
        int objectMetaRef;

        readonly Dictionary<int, object> objects = new Dictionary<int, object>();
        readonly Dictionary<object, int> handles = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        int nextHandle;

        public LuaState()
        {
            lua = new Lua(true);
            lua.Encoding = Encoding.UTF8;
            L = lua.Handle;
            lock (states)
                states[L] = this;

            lua.NewTable();
            markRef = lua.Ref(LuaRegistry.Index);
            if (lua.LoadString(Bootstrap, "LuaState") != LuaStatus.OK)
                throw new LuaException(lua.ToString(-1, false));
            lua.RawGetInteger(LuaRegistry.Index, markRef);
            lua.PushCFunction(Keep(CollectUserData));
            lua.PushCFunction(Keep(Print));
            if (lua.PCall(3, 8, 0) != LuaStatus.OK)
                throw new LuaException(lua.ToString(-1, false));
            uboxRef = lua.Ref(LuaRegistry.Index);
            tracebackRef = lua.Ref(LuaRegistry.Index);
            getFuncRef = lua.Ref(LuaRegistry.Index);
            setBaseRef = lua.Ref(LuaRegistry.Index);
            regVarRef = lua.Ref(LuaRegistry.Index);
            placeRef = lua.Ref(LuaRegistry.Index);
            newClassRef = lua.Ref(LuaRegistry.Index);
            wrapRef = lua.Ref(LuaRegistry.Index);
            objectMetaRef = NewClass("System.Object");
        }

        public static LuaState Get(IntPtr L)
        {
            IntPtr main = Lua.FromIntPtr(L).MainThread.Handle;
            lock (states)
            {
                LuaState state;
                states.TryGetValue(main, out state);
                return state;
            }
        }

        // Adds a folder (ending in a separator) where require looks for name.lua.
        public void AddSearchPath(string path)
        {
            lua.GetGlobal("package");
            lua.GetField(-1, "path");
            string old = lua.ToString(-1, false);
            lua.Pop(1);
            lua.PushString(path + "?.lua;" + old);
            lua.SetField(-2, "path");
            lua.Pop(1);
        }

        /// <summary>
        /// In this stub the name goes straight to KeraLua's LoadFile as a file path, unlike tolua,
        /// whose DoFile reads the file through its own loader and search paths.
        /// </summary>
        public void DoFile(string fileName)
        {
            DrainUnrefs();
            int top = lua.GetTop();
            if (lua.LoadFile(fileName) != LuaStatus.OK)
            {
                string msg = lua.ToString(-1, false);
                lua.SetTop(top);
                throw new LuaException(msg);
            }
            PCall(0, top);
            lua.SetTop(top);
        }

        // Finds a global function by its dotted name ("Game.OnInitOK"); null when there is none.
        public LuaFunction GetFunction(string name)
        {
            // In this stub a missing name quietly gives null, unlike tolua, whose GetFunction logs
            // a warning by default.
            int top = lua.GetTop();
            PushRef(getFuncRef);
            lua.PushString(name);
            PCall(1, top);
            LuaFunction func = lua.GetTop() > top && lua.Type(-1) == LuaType.Function ? new LuaFunction(this, lua.Ref(LuaRegistry.Index)) : null;
            lua.SetTop(top);
            return func;
        }

        public void DelayDispose(LuaFunction func)
        {
            delayed.Add(func);
        }

        /// <summary>
        /// This stub takes no collector option and always runs a full collection, unlike tolua,
        /// whose LuaGC takes the option and returns the result of lua_gc.
        /// </summary>
        public void LuaGC()
        {
            DrainUnrefs();
            foreach (LuaFunction func in delayed)
                func.Dispose();
            delayed.Clear();
            lua.GarbageCollector(KeraLua.LuaGC.Collect, 0);
        }

        public void Dispose()
        {
            if (lua == null)
                return;
            lock (states)
                states.Remove(L);
            lua.Close();
            lua = null;
            objects.Clear();
            handles.Clear();
        }

        internal bool IsClosed
        {
            get { return lua == null; }
        }

        public void BeginClass(Type type, Type baseType, string name = null)
        {
            int c = ClassRef(type);
            if (baseType != null && baseType != typeof(object))
            {
                PushRef(setBaseRef);
                PushRef(c);
                PushRef(ClassRef(baseType));
                PCall(2, lua.GetTop() - 3);
            }
            string path = name ?? type.Name;
            if (!string.IsNullOrEmpty(type.Namespace))
                path = type.Namespace + "." + path;
            Place(path, c);
            metaCache.Clear();
            current.Push(c);
        }

        public void EndClass()
        {
            current.Pop();
        }

        public void BeginStaticLibs(string name)
        {
            int c = NewClass(name);
            Place(name, c);
            current.Push(c);
        }

        public void EndStaticLibs()
        {
            current.Pop();
        }

        public void RegFunction(string name, LuaCSFunction fn)
        {
            PushRef(current.Peek());
            lua.PushString(name);
            PushWrapped(fn);
            lua.RawSet(-3);
            lua.Pop(1);
        }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            PushRef(regVarRef);
            PushRef(current.Peek());
            lua.PushString(name);
            PushWrapped(get);
            PushWrapped(set);
            PCall(4, lua.GetTop() - 5);
        }

        public void RegConstant(string name, double value)
        {
            PushRef(current.Peek());
            lua.PushString(name);
            lua.PushNumber(value);
            lua.RawSet(-3);
            lua.Pop(1);
        }

        int ClassRef(Type type)
        {
            int c;
            if (!classRefs.TryGetValue(type, out c))
            {
                c = NewClass(type.FullName);
                classRefs[type] = c;
            }
            return c;
        }

        int NewClass(string name)
        {
            PushRef(newClassRef);
            lua.PushString(name);
            PCall(1, lua.GetTop() - 2);
            return lua.Ref(LuaRegistry.Index);
        }

        void Place(string path, int c)
        {
            PushRef(placeRef);
            lua.PushString(path);
            PushRef(c);
            PCall(2, lua.GetTop() - 3);
        }

        // Pushes fn behind a trampoline that turns a handed-back error into (mark, message), inside the Lua wrapper.
        void PushWrapped(LuaCSFunction fn)
        {
            if (fn == null)
            {
                lua.PushNil();
                return;
            }
            PushRef(wrapRef);
            lua.PushCFunction(Keep(delegate (IntPtr p)
            {
                int n;
                try
                {
                    n = fn(p);
                }
                catch (Exception e)
                {
                    n = LuaDLL.toluaL_exception(p, e);
                }
                if (n != LuaDLL.ErrorReturn)
                    return n;
                Lua l = Lua.FromIntPtr(p);
                l.RawGetInteger(LuaRegistry.Index, markRef);
                l.Insert(-2);
                return 2;
            }));
            PCall(1, lua.GetTop() - 2);
        }

        KeraLua.LuaFunction Keep(KeraLua.LuaFunction f)
        {
            keep.Add(f);
            return f;
        }

        internal void PushRef(int r)
        {
            lua.RawGetInteger(LuaRegistry.Index, r);
        }

        // Calls the function below nargs arguments on the main stack, leaving the results above `top`; a Lua error
        // becomes a LuaException with the traceback.
        internal void PCall(int nargs, int top)
        {
            PushRef(tracebackRef);
            lua.Insert(top + 1);
            LuaStatus status = lua.PCall(nargs, -1, top + 1);
            lua.Remove(top + 1);
            if (status != LuaStatus.OK)
            {
                string msg = lua.ToString(-1, false);
                lua.SetTop(top);
                throw new LuaException(msg);
            }
        }

        internal void DrainUnrefs()
        {
            int r;
            while (pendingUnref.TryDequeue(out r))
                lua.Unref(LuaRegistry.Index, r);
        }

        // Lua's print goes to the engine log.
        int Print(IntPtr p)
        {
            try
            {
                UnityEngine.Debug.Log(Lua.FromIntPtr(p).ToString(1, false));
            }
            catch (Exception)
            {
            }
            return 0;
        }

        int CollectUserData(IntPtr p)
        {
            try
            {
                Lua l = Lua.FromIntPtr(p);
                int h = Marshal.ReadInt32(l.ToUserData(1));
                object o;
                if (!objects.TryGetValue(h, out o))
                    return 0;
                bool live = false;
                if (!o.GetType().IsValueType)
                {
                    l.RawGetInteger(LuaRegistry.Index, uboxRef);
                    live = l.RawGetInteger(-1, h) != LuaType.Nil;
                    l.Pop(2);
                }
                if (!live)
                {
                    objects.Remove(h);
                    int cur;
                    if (handles.TryGetValue(o, out cur) && cur == h)
                        handles.Remove(o);
                }
            }
            catch (Exception)
            {
            }
            return 0;
        }

        internal object GetObject(IntPtr p, int idx)
        {
            Lua l = Lua.FromIntPtr(p);
            if (l.Type(idx) != LuaType.UserData || l.RawLen(idx) != 4)
                return null;
            object o;
            objects.TryGetValue(Marshal.ReadInt32(l.ToUserData(idx)), out o);
            return o;
        }

        internal void RemoveObject(IntPtr p, int idx)
        {
            object o = GetObject(p, idx);
            if (o == null)
                return;
            int h = Marshal.ReadInt32(Lua.FromIntPtr(p).ToUserData(idx));
            objects.Remove(h);
            handles.Remove(o);
        }

        internal void PushObject(IntPtr p, object o)
        {
            Lua l = Lua.FromIntPtr(p);
            if (o == null)
            {
                l.PushNil();
                return;
            }
            bool byRef = !o.GetType().IsValueType;
            int h;
            if (byRef && handles.TryGetValue(o, out h))
            {
                l.RawGetInteger(LuaRegistry.Index, uboxRef);
                if (l.RawGetInteger(-1, h) != LuaType.Nil)
                {
                    l.Remove(-2);
                    return;
                }
                l.Pop(2);
            }
            else
            {
                h = ++nextHandle;
                objects[h] = o;
                if (byRef)
                    handles[o] = h;
            }
            Marshal.WriteInt32(l.NewUserData(4), h);
            l.RawGetInteger(LuaRegistry.Index, MetaRef(o.GetType()));
            l.SetMetaTable(-2);
            if (byRef)
            {
                l.RawGetInteger(LuaRegistry.Index, uboxRef);
                l.PushCopy(-2);
                l.RawSetInteger(-2, h);
                l.Pop(1);
            }
        }

        int MetaRef(Type type)
        {
            int r;
            if (metaCache.TryGetValue(type, out r))
                return r;
            r = objectMetaRef;
            for (Type t = type; t != null; t = t.BaseType)
            {
                if (classRefs.TryGetValue(t, out r))
                    break;
                r = objectMetaRef;
            }
            metaCache[type] = r;
            return r;
        }
    }
}
