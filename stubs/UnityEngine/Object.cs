// Stands in for the engine's object model: Object, Component, Behaviour, MonoBehaviour and GameObject.
// Objects live in this process only; messages (Awake, OnEnable, Start, Update, OnDestroy ...) are sent by
// FrameDriver the way the engine sends them. A destroyed object compares equal to null, as in the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        static int s_nextId = 1;
        readonly int m_id = s_nextId++;
        string m_name = "";
        internal bool m_destroyed;

        public virtual string name { get { return m_name; } set { m_name = value; } }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        public static void Destroy(Object obj, float t)
        {
            if ((object)obj == null) return;
            FrameDriver.QueueDestroy(obj, t);
        }
        public static void DestroyImmediate(Object obj) { DestroyImmediate(obj, false); }
        /// <summary>
        /// allowDestroyingAssets is ignored in this stub, so an asset made by CreateAsset is
        /// destroyed like a scene object; Unity refuses to destroy an asset unless the flag is
        /// true.
        /// </summary>
        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
        {
            if ((object)obj == null) return;
            obj.DestroyNow();
        }
        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target is Component ? ((Component)target).gameObject : target as GameObject;
            if (go == null) return;
            Transform root = go.transform;
            while (root.m_parent != null) root = root.m_parent;
            root.gameObject.m_keepOnLoad = true;
        }

        internal virtual void DestroyNow() { m_destroyed = true; }

        public static Object Instantiate(Object original)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject go = original as GameObject;
            if (go != null) return GameObject.Clone(go);
            Component c = original as Component;
            if (c != null) return GameObject.Clone(c.gameObject).GetComponent(c.GetType());
            Object o = (Object)original.MemberwiseClone();
            o.m_destroyed = false;
            o.name = original.name + "(Clone)";
            return o;
        }

        // the first one on an object active in the hierarchy
        public static Object FindObjectOfType(Type type)
        {
            foreach (GameObject go in FrameDriver.LiveObjects())
            {
                if (!go.activeInHierarchy) continue;
                Component c = go.GetComponent(type);
                if (c != null) return c;
            }
            return null;
        }

        public static implicit operator bool(Object o) { return (object)o != null && !o.m_destroyed; }
        public static bool operator ==(Object a, Object b)
        {
            bool an = (object)a == null || a.m_destroyed, bn = (object)b == null || b.m_destroyed;
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        /// <summary>
        /// Equals only compares references in this stub, so a destroyed object's Equals(null) is
        /// false; Unity's Equals follows == and gives true.
        /// </summary>
        public override bool Equals(object o) { return ReferenceEquals(this, o); }
        public override int GetHashCode() { return m_id; }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }
    }

    public class Component : Object
    {
        internal GameObject m_gameObject;

        public GameObject gameObject { get { return m_gameObject; } }
        public Transform transform { get { return m_gameObject != null ? m_gameObject.transform : null; } }
        public override string name { get { return m_gameObject != null ? m_gameObject.name : base.name; } set { if (m_gameObject != null) m_gameObject.name = value; else base.name = value; } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }

        public T GetComponent<T>() { return m_gameObject.GetComponent<T>(); }

        internal override void DestroyNow()
        {
            if (m_destroyed) return;
            // Destroying a Transform destroys its whole GameObject in this stub; Unity refuses to
            // destroy a Transform component and leaves the object alone.
            if (this is Transform) { if (m_gameObject != null) m_gameObject.DestroyNow(); return; }
            if (m_gameObject != null) m_gameObject.RemoveComponent(this);
            m_destroyed = true;
        }
    }

    public class Behaviour : Component
    {
        bool m_enabled = true;
        public bool enabled
        {
            get { return m_enabled; }
            set
            {
                if (m_enabled == value) return;
                m_enabled = value;
                MonoBehaviour mb = this as MonoBehaviour;
                if (mb != null && m_gameObject != null && m_gameObject.activeInHierarchy && mb.m_awoken)
                    FrameDriver.Send(mb, value ? "OnEnable" : "OnDisable");
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool m_awoken, m_started;
        internal readonly List<Coroutine> m_coroutines = new List<Coroutine>();
        internal readonly List<FrameDriver.InvokeEntry> m_invokes = new List<FrameDriver.InvokeEntry>();

        public Coroutine StartCoroutine(IEnumerator routine) { return FrameDriver.StartCoroutine(this, routine); }

        public void InvokeRepeating(string methodName, float time, float repeatRate) { FrameDriver.AddInvoke(this, methodName, time, repeatRate); }
        public void CancelInvoke(string methodName) { m_invokes.RemoveAll(i => i.Method == methodName); }
        public bool IsInvoking(string methodName) { return m_invokes.Exists(i => i.Method == methodName); }

        public static void print(object message) { Debug.Log(message); }
    }

    public sealed class GameObject : Object
    {
        readonly List<Component> m_components = new List<Component>();
        readonly Transform m_transform;
        bool m_activeSelf = true;
        internal bool m_isAsset, m_keepOnLoad;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name)
        {
            this.name = name;
            m_transform = new Transform();
            m_transform.m_gameObject = this;
            m_components.Add(m_transform);
            FrameDriver.Register(this);
        }

        public Transform transform { get { return m_transform; } }
        public GameObject gameObject { get { return this; } }
        public Collider collider { get { return GetComponent<Collider>(); } }
        public string tag = "Untagged";
        public int layer;
        public bool activeSelf { get { return m_activeSelf; } }
        public bool activeInHierarchy
        {
            get { return m_activeSelf && !m_destroyed && !m_isAsset && (m_transform.parent == null || m_transform.parent.gameObject.activeInHierarchy); }
        }

        // A loaded prefab: not in the scene, gets no messages; Instantiate makes scene copies of it.
        internal static GameObject CreateAsset(string name)
        {
            GameObject go = new GameObject(name);
            go.m_isAsset = true;
            FrameDriver.Unregister(go);
            return go;
        }

        public void SetActive(bool value)
        {
            if (m_activeSelf == value) return;
            // the objects whose state changes: those active in the hierarchy once active, or before
            List<GameObject> changed = new List<GameObject>();
            if (value) m_activeSelf = true;
            Collect(this, changed, false);
            m_activeSelf = value;
            if (value)
            {
                foreach (GameObject go in changed)
                    foreach (Component c in go.m_components.ToArray())
                        if (c is MonoBehaviour) FrameDriver.Activate((MonoBehaviour)c);
            }
            else
            {
                foreach (GameObject go in changed)
                    foreach (Component c in go.m_components.ToArray())
                    {
                        MonoBehaviour mb = c as MonoBehaviour;
                        if (mb == null || !mb.m_awoken) continue;
                        FrameDriver.StopCoroutines(mb);
                        if (mb.enabled) FrameDriver.Send(mb, "OnDisable");
                    }
            }
        }

        // this object and its descendants that are active in the hierarchy (all when includeInactive)
        static void Collect(GameObject go, List<GameObject> into, bool includeInactive)
        {
            if (!includeInactive && !go.activeInHierarchy) return;
            into.Add(go);
            foreach (Transform child in go.m_transform.m_children.ToArray()) Collect(child.gameObject, into, includeInactive);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type componentType)
        {
            Component c = (Component)Activator.CreateInstance(componentType, true);
            c.m_gameObject = this;
            m_components.Add(c);
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null && activeInHierarchy) FrameDriver.Activate(mb);
            return c;
        }
        internal void RemoveComponent(Component c)
        {
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null) FrameDriver.Retire(mb, activeInHierarchy);
            m_components.Remove(c);
        }

        public T GetComponent<T>()
        {
            foreach (Component c in m_components) if (c is T && !c.m_destroyed) return (T)(object)c;
            return default(T);
        }
        public Component GetComponent(Type type)
        {
            foreach (Component c in m_components) if (type.IsInstanceOfType(c) && !c.m_destroyed) return c;
            return null;
        }
        public T[] GetComponents<T>()
        {
            List<T> r = new List<T>();
            foreach (Component c in m_components) if (c is T && !c.m_destroyed) r.Add((T)(object)c);
            return r.ToArray();
        }
        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<GameObject> gos = new List<GameObject>();
            Collect(this, gos, includeInactive);
            List<T> r = new List<T>();
            foreach (GameObject go in gos) r.AddRange(go.GetComponents<T>());
            return r.ToArray();
        }

        public void SendMessage(string methodName)
        {
            foreach (Component c in m_components.ToArray())
                if (c is MonoBehaviour) FrameDriver.Send((MonoBehaviour)c, methodName);
        }

        // by name, or by path "a/b" ("/a/b": a is a root), among live objects active in the hierarchy
        public static GameObject Find(string name)
        {
            if (name.Contains("/"))
            {
                string p = name.TrimStart('/');
                int i = p.IndexOf('/');
                foreach (GameObject go in FrameDriver.LiveObjects())
                {
                    if ((name[0] == '/' && go.transform.parent != null) || go.name != p.Substring(0, i)) continue;
                    Transform t = go.transform.Find(p.Substring(i + 1));
                    if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                }
                return null;
            }
            foreach (GameObject go in FrameDriver.LiveObjects())
                if (go.name == name && go.activeInHierarchy) return go;
            return null;
        }

        internal override void DestroyNow()
        {
            if (m_destroyed) return;
            foreach (Transform child in m_transform.m_children.ToArray()) child.gameObject.DestroyNow();
            bool wasActive = activeInHierarchy;
            foreach (Component c in m_components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb != null) FrameDriver.Retire(mb, wasActive);
                c.m_destroyed = true;
            }
            m_components.Clear();
            m_components.Add(m_transform);
            m_destroyed = true;
            m_transform.m_destroyed = true;
            if (m_transform.m_parent != null) m_transform.m_parent.m_children.Remove(m_transform);
            m_transform.m_parent = null;
            FrameDriver.Unregister(this);
        }

        // Deep copy of a hierarchy: new objects and components, fields copied (enabled too), references
        // into the original hierarchy pointed at the copies; then Awake/OnEnable on the active copies.
        internal static GameObject Clone(GameObject original)
        {
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject copy = CloneTree(original, map);
            copy.name = original.name + "(Clone)";
            foreach (KeyValuePair<Object, Object> kv in map)
            {
                Component src = kv.Key as Component;
                if (src == null || src is Transform) continue;
                // Every instance field declared from the component's own type up to, but not
                // including, Component is copied as it stands, serialized or not, so private
                // fields carry over and lists or arrays are shared with the original; Unity's
                // Instantiate copies only serialized fields and gives the copy its own lists and
                // arrays.
                for (Type t = src.GetType(); t != typeof(Component) && t != null; t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (f.DeclaringType == typeof(MonoBehaviour)) continue;
                        object v = f.GetValue(src);
                        Object ov = v as Object;
                        Object mapped;
                        if ((object)ov != null && map.TryGetValue(ov, out mapped)) v = mapped;
                        f.SetValue(kv.Value, v);
                    }
            }
            List<GameObject> gos = new List<GameObject>();
            Collect(copy, gos, false);
            foreach (GameObject go in gos)
                foreach (Component c in go.m_components.ToArray())
                    if (c is MonoBehaviour) FrameDriver.Activate((MonoBehaviour)c);
            return copy;
        }

        static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map)
        {
            GameObject copy = new GameObject(src.name);
            copy.m_activeSelf = src.m_activeSelf;
            copy.tag = src.tag;
            copy.layer = src.layer;
            copy.m_transform.localPosition = src.m_transform.localPosition;
            copy.m_transform.localRotation = src.m_transform.localRotation;
            copy.m_transform.localScale = src.m_transform.localScale;
            map[src] = copy;
            map[src.m_transform] = copy.m_transform;
            foreach (Component c in src.m_components)
            {
                if (c is Transform) continue;
                Component nc = (Component)Activator.CreateInstance(c.GetType(), true);
                nc.m_gameObject = copy;
                copy.m_components.Add(nc);
                map[c] = nc;
            }
            foreach (Transform child in src.m_transform.m_children)
            {
                GameObject cc = CloneTree(child.gameObject, map);
                cc.m_transform.m_parent = copy.m_transform;
                copy.m_transform.m_children.Add(cc.m_transform);
            }
            return copy;
        }
    }
}
