// Stands in for the engine's player loop: FrameDriver sends the MonoBehaviour messages, steps coroutines
// and Invoke/InvokeRepeating, and keeps Time. Tests and stubs/Player drive it with Configure/Tick/Run/Reset.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public static class Time
    {
        internal static float s_time, s_deltaTime, s_unscaledDeltaTime;
        internal static int s_frameCount;
        internal static readonly Stopwatch s_clock = Stopwatch.StartNew();

        public static float time { get { return s_time; } }
        public static float deltaTime { get { return s_deltaTime; } }
        public static float unscaledDeltaTime { get { return s_unscaledDeltaTime; } }
        public static float realtimeSinceStartup { get { return (float)s_clock.Elapsed.TotalSeconds; } }
        public static int frameCount { get { return s_frameCount; } }
        public static float timeScale = 1f;
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_seconds;
        public WaitForSeconds(float seconds) { m_seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    // A running coroutine: a stack of enumerators (a yielded IEnumerator runs nested) and what it waits for.
    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour Owner;
        internal readonly Stack<IEnumerator> Stack = new Stack<IEnumerator>();
        internal object Waiting;
        internal float WaitUntil;
        internal int WaitFrame;
        internal bool Done;
        internal Coroutine() { }
    }

    public static class FrameDriver
    {
        internal sealed class InvokeEntry
        {
            public string Method;
            public float Due, Rate;
        }

        static readonly List<GameObject> s_objects = new List<GameObject>();
        static readonly List<MonoBehaviour> s_behaviours = new List<MonoBehaviour>();
        static readonly List<MonoBehaviour> s_pendingStart = new List<MonoBehaviour>();
        static readonly List<KeyValuePair<Object, float>> s_destroyQueue = new List<KeyValuePair<Object, float>>();
        static readonly Dictionary<string, MethodInfo> s_methods = new Dictionary<string, MethodInfo>();

        static int s_levelToLoad = -1;

        public static bool QuitRequested { get; internal set; }

        // WWW requests still running in the background.
        public static int PendingRequests { get { return WWW.s_pending; } }

        // Called with the scene index when Application.LoadLevel runs (after the scene's objects,
        // except those kept by DontDestroyOnLoad, are destroyed); stubs/Player builds its scene here.
        public static Action<int> LoadLevel;

        public static void Configure(string dataPath, string streamingAssetsPath, string persistentDataPath)
        {
            Application.s_dataPath = dataPath.Replace('\\', '/').TrimEnd('/');
            Application.s_streamingAssetsPath = streamingAssetsPath.Replace('\\', '/').TrimEnd('/');
            Application.s_persistentDataPath = persistentDataPath.Replace('\\', '/').TrimEnd('/');
            Directory.CreateDirectory(Application.s_persistentDataPath);
            PlayerPrefs.Unload();
        }

        public static void Run(int frames, float deltaTime = 1f / 60f)
        {
            for (int i = 0; i < frames && !QuitRequested; i++) Tick(deltaTime);
        }

        /// <summary>
        /// Unlike the engine, which measures how long each frame really took, this takes deltaTime
        /// from the caller (a sixtieth of a second by default). Time.time therefore grows by that
        /// fixed step times timeScale, whatever the wall clock shows. For example, Run(60) advances
        /// Time.time by one second even if it finishes almost at once.
        /// </summary>
        public static void Tick(float deltaTime = 1f / 60f)
        {
            Time.s_frameCount++;
            Time.s_unscaledDeltaTime = deltaTime;
            Time.s_deltaTime = deltaTime * Time.timeScale;
            Time.s_time += Time.s_deltaTime;

            // Unlike the engine's player loop, a frame here has no FixedUpdate, physics, rendering
            // or OnGUI step. It runs only Start, Update, invokes, coroutines, LateUpdate,
            // end-of-frame coroutines, delayed destroys and a queued level load, in that order.
            RunPendingStarts();
            foreach (MonoBehaviour mb in s_behaviours.ToArray())
                if (mb.m_started && Runs(mb)) Send(mb, "Update");
            RunInvokes();
            StepCoroutines(false);
            foreach (MonoBehaviour mb in s_behaviours.ToArray())
                if (mb.m_started && Runs(mb)) Send(mb, "LateUpdate");
            StepCoroutines(true);
            RunDestroyQueue();
            if (s_levelToLoad >= 0) DoLoadLevel();
        }

        internal static void QueueLoadLevel(int index) { s_levelToLoad = index; }

        static void DoLoadLevel()
        {
            int index = s_levelToLoad;
            s_levelToLoad = -1;
            foreach (GameObject go in s_objects.ToArray())
                if (go.transform.parent == null && !go.m_keepOnLoad) Object.DestroyImmediate(go);
            if (LoadLevel != null) LoadLevel(index);
        }

        // The engine's shutdown: OnApplicationQuit to every behaviour, then every object is destroyed.
        public static void Quit()
        {
            foreach (MonoBehaviour mb in s_behaviours.ToArray()) if (Runs(mb)) Send(mb, "OnApplicationQuit");
            DestroyAll();
        }

        // Destroys every object and clears time, quit, log callbacks and recorded Java calls (paths stay).
        public static void Reset()
        {
            DestroyAll();
            s_pendingStart.Clear();
            s_destroyQueue.Clear();
            s_levelToLoad = -1;
            Time.s_time = Time.s_deltaTime = Time.s_unscaledDeltaTime = 0;
            Time.s_frameCount = 0;
            Time.timeScale = 1f;
            QuitRequested = false;
            PlayerPrefs.Unload();
            Application.s_logCallback = Application.s_logCallbackThreaded = null;
            AndroidJavaObject.Calls.Clear();
        }

        static void DestroyAll()
        {
            foreach (GameObject go in s_objects.ToArray()) if (go.transform.parent == null) Object.DestroyImmediate(go);
            foreach (GameObject go in s_objects.ToArray()) Object.DestroyImmediate(go);
            s_objects.Clear();
            s_behaviours.Clear();
        }

        static bool Runs(MonoBehaviour mb) { return !mb.m_destroyed && mb.enabled && mb.gameObject != null && mb.gameObject.activeInHierarchy; }

        internal static void Register(GameObject go) { s_objects.Add(go); }
        internal static void Unregister(GameObject go) { s_objects.Remove(go); }
        internal static IEnumerable<GameObject> LiveObjects() { return s_objects.ToArray(); }

        // The object became active in the hierarchy (or the behaviour was added to an active object).
        internal static void Activate(MonoBehaviour mb)
        {
            if (mb.m_destroyed) return;
            if (!mb.m_awoken)
            {
                mb.m_awoken = true;
                s_behaviours.Add(mb);
                Send(mb, "Awake");
                if (mb.m_destroyed) return;
                s_pendingStart.Add(mb);
            }
            if (mb.enabled && mb.gameObject.activeInHierarchy) Send(mb, "OnEnable");
        }

        internal static void Retire(MonoBehaviour mb, bool wasActive)
        {
            if (mb.m_awoken)
            {
                if (wasActive && mb.enabled) Send(mb, "OnDisable");
                Send(mb, "OnDestroy");
            }
            StopCoroutines(mb);
            mb.m_invokes.Clear();
            s_behaviours.Remove(mb);
            s_pendingStart.Remove(mb);
        }

        static void RunPendingStarts()
        {
            while (s_pendingStart.Count > 0)
            {
                bool any = false;
                foreach (MonoBehaviour mb in s_pendingStart.ToArray())
                {
                    if (!Runs(mb)) continue;
                    s_pendingStart.Remove(mb);
                    mb.m_started = true;
                    any = true;
                    MethodInfo m = FindMethod(mb.GetType(), "Start");
                    if (m != null && typeof(IEnumerator).IsAssignableFrom(m.ReturnType))
                        mb.StartCoroutine((IEnumerator)Call(mb, m, null));
                    else if (m != null) Call(mb, m, null);
                }
                if (!any) break;
            }
        }

        internal static MethodInfo FindMethod(Type type, string name)
        {
            string key = type.FullName + ":" + name;
            MethodInfo m;
            if (s_methods.TryGetValue(key, out m)) return m;
            for (Type t = type; t != null && m == null; t = t.BaseType)
                foreach (MethodInfo mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (mi.Name == name && mi.GetParameters().Length <= 1) { m = mi; break; }
            s_methods[key] = m;
            return m;
        }

        internal static void Send(MonoBehaviour mb, string message) { Send(mb, message, null); }
        internal static void Send(MonoBehaviour mb, string message, object value)
        {
            MethodInfo m = FindMethod(mb.GetType(), message);
            if (m == null) return;
            object r = Call(mb, m, m.GetParameters().Length == 0 ? null : new object[] { value });
            if (r is IEnumerator && message != "Update" && message != "LateUpdate") mb.StartCoroutine((IEnumerator)r);
        }

        // Calls a message; an exception is logged and the frame goes on, as in the engine.
        static object Call(MonoBehaviour mb, MethodInfo m, object[] args)
        {
            try { return m.Invoke(mb, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            catch (Exception e) { Debug.LogException(e); }
            return null;
        }

        internal static void QueueDestroy(Object obj, float delay)
        {
            s_destroyQueue.Add(new KeyValuePair<Object, float>(obj, Time.s_time + delay));
        }

        static void RunDestroyQueue()
        {
            foreach (KeyValuePair<Object, float> kv in s_destroyQueue.ToArray())
            {
                if (kv.Value > Time.s_time) continue;
                s_destroyQueue.Remove(kv);
                kv.Key.DestroyNow();
            }
        }

        internal static void AddInvoke(MonoBehaviour mb, string method, float time, float rate)
        {
            mb.m_invokes.Add(new InvokeEntry { Method = method, Due = Time.s_time + time, Rate = rate });
        }

        static void RunInvokes()
        {
            foreach (MonoBehaviour mb in s_behaviours.ToArray())
            {
                foreach (InvokeEntry e in mb.m_invokes.ToArray())
                {
                    if (e.Due > Time.s_time || mb.m_destroyed || !mb.m_invokes.Contains(e)) continue;
                    if (e.Rate > 0) e.Due += e.Rate; else mb.m_invokes.Remove(e);
                    MethodInfo m = FindMethod(mb.GetType(), e.Method);
                    if (m == null) Debug.LogError("Trying to Invoke method: " + mb.GetType().Name + "." + e.Method + " couldn't be called.");
                    else Call(mb, m, null);
                }
            }
        }

        /// <summary>
        /// The engine refuses, with an error, to start a coroutine on an inactive object. This stub
        /// has no such check and starts the routine whatever the object's state, running it to its
        /// first yield at once.
        /// </summary>
        internal static Coroutine StartCoroutine(MonoBehaviour mb, IEnumerator routine)
        {
            if (routine == null) return null;
            Coroutine c = new Coroutine { Owner = mb };
            c.Stack.Push(routine);
            mb.m_coroutines.Add(c);
            Step(c);
            return c;
        }

        // as the engine does when the object is deactivated or destroyed
        internal static void StopCoroutines(MonoBehaviour mb)
        {
            foreach (Coroutine c in mb.m_coroutines) c.Done = true;
            mb.m_coroutines.Clear();
        }

        static bool Ready(Coroutine c, bool endOfFrame)
        {
            object w = c.Waiting;
            if (w is WaitForEndOfFrame) return endOfFrame;
            if (endOfFrame) return false;
            if (w is WaitForSeconds) return Time.s_time >= c.WaitUntil;
            if (w is Coroutine) return ((Coroutine)w).Done;
            if (w is WWW) return ((WWW)w).isDone;
            if (w is AsyncOperation) return ((AsyncOperation)w).isDone;
            return Time.s_frameCount > c.WaitFrame; // null or any other value: the next frame
        }

        static void StepCoroutines(bool endOfFrame)
        {
            foreach (MonoBehaviour mb in s_behaviours.ToArray())
                foreach (Coroutine c in mb.m_coroutines.ToArray())
                    if (!c.Done && !mb.m_destroyed && Ready(c, endOfFrame)) Step(c);
        }

        // Runs the coroutine up to its next yield; a yielded IEnumerator is pushed and run nested.
        static void Step(Coroutine c)
        {
            while (!c.Done)
            {
                IEnumerator top = c.Stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); more = false; c.Stack.Clear(); }
                if (!more)
                {
                    if (c.Stack.Count > 0) c.Stack.Pop();
                    if (c.Stack.Count == 0) { c.Done = true; c.Owner.m_coroutines.Remove(c); return; }
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator) { c.Stack.Push((IEnumerator)y); continue; }
                c.Waiting = y;
                c.WaitFrame = Time.s_frameCount;
                if (y is WaitForSeconds) c.WaitUntil = Time.s_time + ((WaitForSeconds)y).m_seconds;
                return;
            }
        }
    }
}
