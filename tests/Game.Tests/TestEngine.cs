using System;
using System.IO;
using System.Reflection;
using UnityEngine;

namespace Game.Tests
{
    // What the engine tests start from: the repository's src/ folder, and an engine with no objects
    // and no facade left from an earlier test.
    static class TestEngine
    {
        internal static readonly string Src = FindSrc();

        internal static void Reset()
        {
            FrameDriver.Reset();
            typeof(AppFacade).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        // the shipped Lua scripts, copied where the start leaves them
        internal static void CopyLua()
        {
            Copy(Path.Combine(Src, "StreamingAssets", "lua"), LuaFramework.Util.BundleCachePath + "lua");
        }

        // a folder with all below it
        internal static void Copy(string from, string to)
        {
            foreach (string d in Directory.GetDirectories(from, "*", SearchOption.AllDirectories))
                Directory.CreateDirectory(Path.Combine(to, Path.GetRelativePath(from, d)));
            foreach (string f in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                string t = Path.Combine(to, Path.GetRelativePath(from, f));
                Directory.CreateDirectory(Path.GetDirectoryName(t));
                File.Copy(f, t, true);
            }
        }

        static string FindSrc()
        {
            for (DirectoryInfo d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
                if (File.Exists(Path.Combine(d.FullName, "src", "Game.csproj"))) return Path.Combine(d.FullName, "src");
            throw new DirectoryNotFoundException("src");
        }
    }
}
