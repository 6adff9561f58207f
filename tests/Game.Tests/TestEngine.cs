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

        static string FindSrc()
        {
            for (DirectoryInfo d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
                if (File.Exists(Path.Combine(d.FullName, "src", "Game.csproj"))) return Path.Combine(d.FullName, "src");
            throw new DirectoryNotFoundException("src");
        }
    }
}
