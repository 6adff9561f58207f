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
            string from = Path.Combine(Src, "StreamingAssets", "lua");
            foreach (string f in Directory.GetFiles(from, "*.lua", SearchOption.AllDirectories))
            {
                string to = Path.Combine(LuaFramework.Util.BundleCachePath + "lua", Path.GetRelativePath(from, f));
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                File.Copy(f, to, true);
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
