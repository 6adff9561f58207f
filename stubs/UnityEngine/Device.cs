// Stands in for the engine's device side: Random, Input (no pointer here: the mouse stays at the
// origin), SystemInfo and Network.player's address read from this machine, LayerMask, and the parts
// that do nothing on a desktop console player: Microphone (one device; Start returns a blank clip of
// the asked length and frequency and records nothing), Handheld (does not vibrate), and Android's
// Java bridge (AndroidJavaClass/Object call no Java; each call is written to the console and kept in
// AndroidJavaObject.Calls so tests can see it).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Random
    {
        static readonly System.Random s_random = new System.Random();
        public static int Range(int min, int max) { return max <= min ? min : s_random.Next(min, max); }
        public static float Range(float min, float max) { return min + (float)s_random.NextDouble() * (max - min); }
        public static float RandomRange(float min, float max) { return Range(min, max); }
    }

    public static class Network
    {
        public static NetworkPlayer player { get { return new NetworkPlayer(); } }
    }

    public struct NetworkPlayer
    {
        // This machine's first IPv4 address that is not loopback, else the loopback one.
        public string ipAddress
        {
            get
            {
                foreach (System.Net.NetworkInformation.NetworkInterface ni in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
                    foreach (System.Net.NetworkInformation.UnicastIPAddressInformation a in ni.GetIPProperties().UnicastAddresses)
                        if (a.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork && !System.Net.IPAddress.IsLoopback(a.Address))
                            return a.Address.ToString();
                return "127.0.0.1";
            }
        }
    }

    public static class Input
    {
        // there is no pointer here: the position stays where it was last put (a test moves it)
        public static Vector3 mousePosition { get; internal set; }
    }

    public static class SystemInfo
    {
        public static string operatingSystem { get { return Environment.OSVersion.ToString(); } }
        public static string processorType { get { return System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture.ToString(); } }
        public static int processorCount { get { return Environment.ProcessorCount; } }
        public static int systemMemorySize { get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); } }
        // No graphics device: nothing is drawn.
        public static string graphicsDeviceName { get { return "Null Device"; } }
        public static string graphicsDeviceVendor { get { return "None"; } }
        public static string graphicsDeviceVersion { get { return "NULL 1.0"; } }
        public static int graphicsMemorySize { get { return 0; } }
    }

    public struct LayerMask
    {
        static readonly string[] s_names = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };
        public static int NameToLayer(string layerName) { return Array.IndexOf(s_names, layerName); }
    }

    public static class Microphone
    {
        static readonly Dictionary<string, float> s_recording = new Dictionary<string, float>();

        public static string[] devices { get { return new[] { "Microphone" }; } }

        public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency)
        {
            s_recording[deviceName ?? ""] = loop ? float.MaxValue : Time.time + lengthSec;
            return AudioClip.Create("Microphone", lengthSec * frequency, 1, frequency, false);
        }
        // Not looping, the recording ends by itself after its length.
        public static bool IsRecording(string deviceName)
        {
            float end;
            return s_recording.TryGetValue(deviceName ?? "", out end) && Time.time < end;
        }
        public static void End(string deviceName) { s_recording.Remove(deviceName ?? ""); }
        // No samples ever arrive.
        public static int GetPosition(string deviceName) { return 0; }
    }

    public static class Handheld
    {
        public static void Vibrate() { }
    }

    public class AndroidJavaObject : IDisposable
    {
        public static readonly List<string> Calls = new List<string>();
        readonly string m_name;

        internal AndroidJavaObject(string name) { m_name = name; }

        void Record(string member, object[] args)
        {
            string call = m_name + "." + member + (args == null ? "" : "(" + string.Join(", ", Array.ConvertAll(args, a => a == null ? "null" : a.ToString())) + ")");
            lock (Calls) Calls.Add(call);
            Console.WriteLine("[AndroidJava] " + call);
        }

        public void Call(string methodName, params object[] args) { Record(methodName, args); }
        public T CallStatic<T>(string methodName, params object[] args) { Record(methodName, args); return default(T); }

        // A Java object asked for stands for nothing; it records what is called on it.
        public T GetStatic<T>(string fieldName)
        {
            Record(fieldName, null);
            return typeof(T) == typeof(AndroidJavaObject) ? (T)(object)new AndroidJavaObject(m_name + "." + fieldName) : default(T);
        }
        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
