// Stands in for the engine's loading and storage: WWW (file:// or a plain path read from disk,
// http:// over System.Net.Http, done in the background), WWWForm, PlayerPrefs (kept in a file under
// persistentDataPath), Resources (files under dataPath/Resources; a prefab there is a plain-text list
// of its components), and asset bundles, which here are plain files: a text asset is the file's
// content; a prefab, texture, sound or font asked from a bundle is a blank placeholder named as asked.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }
    }

    public class AssetBundleRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
    }

    public class TextAsset : Object
    {
        readonly byte[] m_bytes;
        internal TextAsset(string name, byte[] bytes) { this.name = name; m_bytes = bytes; }
        public string text { get { return Decode(m_bytes); } }
        public override string ToString() { return text; }

        // UTF-8 with any byte order mark dropped, as the engine reads text.
        internal static string Decode(byte[] b)
        {
            using (StreamReader r = new StreamReader(new MemoryStream(b), Encoding.UTF8, true)) return r.ReadToEnd();
        }
    }

    public sealed class AssetBundle : Object
    {
        readonly byte[] m_data;
        AssetBundle(byte[] data) { m_data = data; }

        // No bytes, no bundle.
        public static AssetBundle CreateFromMemoryImmediate(byte[] binary)
        {
            return binary == null || binary.Length == 0 ? null : new AssetBundle(binary);
        }

        public Object mainAsset { get { return Load(name); } }

        // Asked without a type, a bundle listing its assets as "<name> <Type>" lines gives the one named:
        // a prefab holding that component, or a blank of that engine type. Otherwise the file's first
        // bytes say what it holds (a WAV sound, a PNG/JPEG picture, a TrueType/OpenType font); anything
        // else is a prefab.
        public Object Load(string name)
        {
            foreach (string line in TextAsset.Decode(m_data).Split('\n'))
            {
                string[] p = line.Split(new[] { ' ', '\t', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                if (p.Length != 2 || p[0] != name) continue;
                Type component = Resources.FindType(p[1]);
                if (component == null) return Placeholder(name, Type.GetType("UnityEngine." + p[1]));
                GameObject go = GameObject.CreateAsset(name);
                go.AddComponent(component);
                return go;
            }
            return Load(name, Sniff(m_data));
        }
        public Object Load(string name, Type type)
        {
            if (type == typeof(TextAsset)) return new TextAsset(name, m_data);
            return Placeholder(name, type);
        }
        public AssetBundleRequest LoadAsync(string name, Type type)
        {
            return new AssetBundleRequest { asset = type == typeof(Object) ? Load(name) : Load(name, type), isDone = true };
        }
        public void Unload(bool unloadAllLoadedObjects) { }

        static Type Sniff(byte[] d)
        {
            if (StartsWith(d, 0x52, 0x49, 0x46, 0x46)) return typeof(AudioClip);
            if (StartsWith(d, 0x89, 0x50, 0x4E, 0x47) || StartsWith(d, 0xFF, 0xD8, 0xFF)) return typeof(Texture2D);
            if (StartsWith(d, 0x00, 0x01, 0x00, 0x00) || StartsWith(d, 0x4F, 0x54, 0x54, 0x4F)) return typeof(Font);
            return typeof(GameObject);
        }
        static bool StartsWith(byte[] d, params int[] sig)
        {
            if (d.Length < sig.Length) return false;
            for (int i = 0; i < sig.Length; i++) if (d[i] != sig[i]) return false;
            return true;
        }

        internal static Object Placeholder(string name, Type type)
        {
            if (type == typeof(AudioClip)) return AudioClip.Create(name, 0, 1, 44100, false);
            if (type == typeof(Texture2D) || type == typeof(Texture)) return new Texture2D(2, 2) { name = name };
            if (type == typeof(Font)) return new Font(name);
            if (type == typeof(GameObject) || type == typeof(Object)) return GameObject.CreateAsset(name);
            return null;
        }
    }

    public static class Resources
    {
        static readonly string[] s_textExtensions = { ".txt", ".bytes", ".xml", ".json" };

        public static Object Load(string path) { return Load(path, null); }

        // A text file gives a TextAsset; any other file is a prefab: an object named as asked, not in
        // the scene, built from the file (see Prefab).
        public static Object Load(string path, Type systemTypeInstance)
        {
            string dir = Path.Combine(Application.dataPath, "Resources", Path.GetDirectoryName(path) ?? "");
            if (!Directory.Exists(dir)) return null;
            string file = null;
            foreach (string f in Directory.GetFiles(dir))
                if (Path.GetFileNameWithoutExtension(f) == Path.GetFileName(path)) { file = f; break; }
            if (file == null) return null;
            bool isText = Array.IndexOf(s_textExtensions, Path.GetExtension(file).ToLowerInvariant()) >= 0;
            if (systemTypeInstance == typeof(TextAsset) || (systemTypeInstance == null && isText))
                return new TextAsset(Path.GetFileName(path), File.ReadAllBytes(file));
            if (systemTypeInstance != null && systemTypeInstance != typeof(GameObject))
                return AssetBundle.Placeholder(Path.GetFileName(path), systemTypeInstance);
            return Prefab(Path.GetFileName(path), File.ReadAllLines(file));
        }

        // A prefab file here is plain text, a line per component: "[child/path:]Type field=child/path ...".
        // The component goes on the object at that path below the prefab (made as needed); each field
        // is set to the object at its path, or to that object's component of the field's type.
        // "child/path: inactive" (no type) makes that object start inactive.
        // Blank lines and lines starting with '#' are skipped; an empty file gives a blank object.
        static GameObject Prefab(string name, string[] lines)
        {
            GameObject root = GameObject.CreateAsset(name);
            List<KeyValuePair<Component, string>> fields = new List<KeyValuePair<Component, string>>();
            foreach (string line in lines)
            {
                string[] parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 0 || parts[0].StartsWith("#")) continue;
                int c = parts[0].LastIndexOf(':');
                GameObject target = Child(root, c < 0 ? "" : parts[0].Substring(0, c));
                if (c == parts[0].Length - 1 && parts.Length == 2 && parts[1] == "inactive") { target.SetActive(false); continue; }
                Type type = FindType(parts[0].Substring(c + 1));
                if (type == null) { Debug.LogError("Resources.Load: no component type " + parts[0] + " in prefab " + name); continue; }
                Component comp = target.AddComponent(type);
                for (int i = 1; i < parts.Length; i++) fields.Add(new KeyValuePair<Component, string>(comp, parts[i]));
            }
            foreach (KeyValuePair<Component, string> kv in fields)
            {
                int eq = kv.Value.IndexOf('=');
                System.Reflection.FieldInfo f = kv.Key.GetType().GetField(kv.Value.Substring(0, eq));
                GameObject target = Child(root, kv.Value.Substring(eq + 1));
                f.SetValue(kv.Key, f.FieldType == typeof(GameObject) ? (object)target : target.GetComponent(f.FieldType));
            }
            return root;
        }

        static GameObject Child(GameObject root, string path)
        {
            Transform t = root.transform;
            foreach (string part in path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Transform next = t.Find(part);
                if (next == null)
                {
                    next = GameObject.CreateAsset(part).transform;
                    next.SetParent(t, false);
                }
                t = next;
            }
            return t.gameObject;
        }

        // a component type of this program (the game and these stand-ins build into one assembly)
        internal static Type FindType(string name)
        {
            foreach (Type t in typeof(Resources).Assembly.GetTypes())
                if ((t.FullName == name || t.Name == name) && typeof(Component).IsAssignableFrom(t)) return t;
            return null;
        }

        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation { isDone = true }; }
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, string> s_values;

        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

        // Each line: escaped key, a tab, escaped value.
        static Dictionary<string, string> Values
        {
            get
            {
                if (s_values != null) return s_values;
                s_values = new Dictionary<string, string>();
                if (File.Exists(FilePath))
                    foreach (string line in File.ReadAllLines(FilePath))
                    {
                        int t = line.IndexOf('\t');
                        if (t > 0) s_values[Uri.UnescapeDataString(line.Substring(0, t))] = Uri.UnescapeDataString(line.Substring(t + 1));
                    }
                return s_values;
            }
        }

        internal static void Unload() { s_values = null; }

        public static void Save()
        {
            if (s_values == null) return;
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> kv in s_values) lines.Add(Uri.EscapeDataString(kv.Key) + "\t" + Uri.EscapeDataString(kv.Value));
            File.WriteAllLines(FilePath, lines);
        }

        static void Set(string key, string value) { Values[key] = value; Save(); }

        public static void SetString(string key, string value) { Set(key, value); }
        public static void SetInt(string key, int value) { Set(key, value.ToString()); }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue) { string v; return Values.TryGetValue(key, out v) ? v : defaultValue; }
        public static int GetInt(string key, int defaultValue) { string v; int i; return Values.TryGetValue(key, out v) && int.TryParse(v, out i) ? i : defaultValue; }
    }

    public sealed class WWWForm
    {
        readonly List<string> m_names = new List<string>();
        readonly List<byte[]> m_values = new List<byte[]>();
        readonly List<string> m_fileNames = new List<string>();
        readonly string m_boundary = "----FormBoundary" + Guid.NewGuid().ToString("N");
        bool m_multipart;

        public void AddField(string fieldName, string value)
        {
            m_names.Add(fieldName); m_values.Add(Encoding.UTF8.GetBytes(value)); m_fileNames.Add(null);
        }
        public void AddBinaryData(string fieldName, byte[] contents) { AddBinaryData(fieldName, contents, null); }
        public void AddBinaryData(string fieldName, byte[] contents, string fileName)
        {
            m_multipart = true;
            m_names.Add(fieldName); m_values.Add(contents); m_fileNames.Add(fileName ?? fieldName + ".dat");
        }

        public Dictionary<string, string> headers
        {
            get
            {
                Dictionary<string, string> h = new Dictionary<string, string>();
                h["Content-Type"] = m_multipart ? "multipart/form-data; boundary=\"" + m_boundary + "\"" : "application/x-www-form-urlencoded";
                return h;
            }
        }

        // Fields url-encoded, or a multipart body once binary data was added.
        public byte[] data
        {
            get
            {
                MemoryStream ms = new MemoryStream();
                for (int i = 0; i < m_names.Count; i++)
                {
                    if (!m_multipart)
                    {
                        string pair = (i > 0 ? "&" : "") + Uri.EscapeDataString(m_names[i]) + "=" + Uri.EscapeDataString(Encoding.UTF8.GetString(m_values[i]));
                        Write(ms, pair);
                        continue;
                    }
                    Write(ms, "--" + m_boundary + "\r\nContent-Disposition: form-data; name=\"" + m_names[i] + "\"");
                    if (m_fileNames[i] != null) Write(ms, "; filename=\"" + m_fileNames[i] + "\"\r\nContent-Type: application/octet-stream");
                    else Write(ms, "\r\nContent-Type: text/plain; charset=\"utf-8\"");
                    Write(ms, "\r\n\r\n");
                    ms.Write(m_values[i], 0, m_values[i].Length);
                    Write(ms, "\r\n");
                }
                if (m_multipart) Write(ms, "--" + m_boundary + "--\r\n");
                return ms.ToArray();
            }
        }
        static void Write(MemoryStream ms, string s) { byte[] b = Encoding.UTF8.GetBytes(s); ms.Write(b, 0, b.Length); }
    }

    // A request that runs in the background; isDone turns true when it ends, error then holds the
    // failure (null on success).
    public class WWW : IDisposable
    {
        static readonly HttpClient s_http = new HttpClient();
        internal static int s_pending;
        readonly string m_url;
        volatile bool m_done;
        byte[] m_bytes = new byte[0];
        string m_error;

        public WWW(string url) : this(url, null, null) { }
        public WWW(string url, WWWForm form) : this(url, form.data, form.headers) { }
        WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            m_url = url;
            System.Threading.Interlocked.Increment(ref s_pending);
            Task.Run(() => Fetch(postData, headers));
        }

        async Task Fetch(byte[] postData, Dictionary<string, string> headers)
        {
            try
            {
                // file:// or a plain path (as StreamingAssets paths are given) is read from disk
                if (m_url.StartsWith("file://") || !m_url.Contains("://"))
                {
                    string path = m_url.StartsWith("file://") ? "/" + m_url.Substring("file://".Length).TrimStart('/') : m_url;
                    if (File.Exists(path)) m_bytes = File.ReadAllBytes(path);
                    else m_error = "Couldn't open file " + path;
                    return;
                }
                HttpResponseMessage resp;
                if (postData == null) resp = await s_http.GetAsync(m_url);
                else
                {
                    ByteArrayContent content = new ByteArrayContent(postData);
                    content.Headers.TryAddWithoutValidation("Content-Type", headers["Content-Type"]);
                    resp = await s_http.PostAsync(m_url, content);
                }
                m_bytes = await resp.Content.ReadAsByteArrayAsync();
                if (!resp.IsSuccessStatusCode) m_error = (int)resp.StatusCode + " " + resp.ReasonPhrase;
            }
            catch (Exception e)
            {
                m_error = e.InnerException != null ? e.InnerException.Message : e.Message;
            }
            finally { m_done = true; System.Threading.Interlocked.Decrement(ref s_pending); }
        }

        public bool isDone { get { return m_done; } }
        public string error { get { return m_done ? m_error : null; } }
        public byte[] bytes { get { return m_done ? m_bytes : new byte[0]; } }
        public string text { get { return m_done ? TextAsset.Decode(m_bytes) : ""; } }
        public AssetBundle assetBundle { get { return AssetBundle.CreateFromMemoryImmediate(bytes); } }
        public void Dispose() { }
    }
}
