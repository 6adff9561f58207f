// Stands in for the engine's Application and Debug: paths set by FrameDriver.Configure, a desktop
// (Linux) player platform, Quit that ends the frame loop, and Debug logging to the console with the
// registered log callbacks called as the engine calls them.
using System;

namespace UnityEngine
{
    public enum RuntimePlatform { OSXEditor = 0, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13 }
    public enum NetworkReachability { ReachableViaLocalAreaNetwork = 2 }
    public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }

    public static class Application
    {
        internal static string s_dataPath = "", s_streamingAssetsPath = "", s_persistentDataPath = "";

        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        internal static LogCallback s_logCallback, s_logCallbackThreaded;

        public static string dataPath { get { return s_dataPath; } }
        public static string streamingAssetsPath { get { return s_streamingAssetsPath; } }
        public static string persistentDataPath { get { return s_persistentDataPath; } }

        public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }
        public static bool isMobilePlatform { get { return false; } }
        public static bool isEditor { get { return false; } }
        public static bool isPlaying { get { return true; } }
        public static string unityVersion { get { return "engine stand-in"; } }
        public static int targetFrameRate = -1;
        // The console player has no view of the network; it answers with a wired connection.
        public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }

        // One handler each, as in the engine: registering replaces the earlier one.
        public static void RegisterLogCallback(LogCallback handler) { s_logCallback = handler; }
        public static void RegisterLogCallbackThreaded(LogCallback handler) { s_logCallbackThreaded = handler; }

        public static void Quit() { FrameDriver.QuitRequested = true; }

        // Nothing opens a browser here; the address is written to the console.
        public static void OpenURL(string url) { Console.WriteLine("[Application.OpenURL] " + url); }

        // Scene 0 is what stubs/Player starts; the load happens at the end of the frame.
        public static void LoadLevel(int index) { FrameDriver.QueueLoadLevel(index); }

        // Nothing is drawn here, so there is no picture to capture; nothing is written.
        public static void CaptureScreenshot(string filename) { }
    }

    public static class Debug
    {
        public static void Log(object message) { Write(LogType.Log, message); }
        public static void LogError(object message) { Write(LogType.Error, message); }
        public static void LogException(Exception exception)
        {
            Emit(LogType.Exception, exception.GetType().Name + ": " + exception.Message, exception.StackTrace ?? "");
        }

        static void Write(LogType type, object message)
        {
            Emit(type, message == null ? "Null" : message.ToString(), type == LogType.Log ? "" : Environment.StackTrace);
        }

        static void Emit(LogType type, string condition, string stackTrace)
        {
            (type == LogType.Log ? Console.Out : Console.Error).WriteLine(
                (type == LogType.Log ? "" : "[" + type + "] ") + condition + (type == LogType.Exception ? "\n" + stackTrace : ""));
            Application.LogCallback main = Application.s_logCallback, threaded = Application.s_logCallbackThreaded;
            try
            {
                if (main != null) main(condition, stackTrace, type);
                if (threaded != null) threaded(condition, stackTrace, type);
            }
            catch (Exception e) { Console.Error.WriteLine("[log callback] " + e); }
        }
    }
}
