using System;
using System.IO;
using System.Reflection;
using Core.Objects;
using LuaFramework;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // A story's recorded voice as ResourceManager keeps it: SaveAudioFile writes the clip as a
    // compressed WAV record under the player's folder and queues its upload; ParseAudioFile reads a
    // record back into a clip.
    [Collection("Engine")]
    public class StoryRecordTests : IDisposable
    {
        readonly string root = Path.Combine(Path.GetTempPath(), "sdk_" + Guid.NewGuid().ToString("N"));
        readonly ResourceManager res;

        public StoryRecordTests()
        {
            Reset();
            FrameDriver.Configure(root, Path.Combine(root, "StreamingAssets"), Path.Combine(root, "cache"));
            GameObject go = new GameObject("managers");
            go.AddComponent<UpFile>();
            res = go.AddComponent<ResourceManager>();
        }

        public void Dispose()
        {
            Reset();
            Directory.Delete(root, true);
        }

        static void Reset()
        {
            FrameDriver.Reset();
            typeof(AppFacade).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        [Fact]
        public void StoryVoiceIsSavedAsARecordAndPlaysBack()
        {
            AudioClip clip = AudioClip.Create("voice", 800, 1, 8000, false);
            float[] samples = new float[800];
            for (int i = 0; i < samples.Length; i++) samples[i] = (i % 40) / 40f - 0.5f;
            clip.SetData(samples, 0);
            TG_StageStory story = new TG_StageStory();
            story.StoryID = "s7";

            res.SaveAudioFile(clip, story, "p1", 0, -1, 0, 0, 3, null, "", true);
            AudioClip back = res.ParseAudioFile(Util.DataPath + "p1/recordAudio/Story/s7.record");

            Assert.Equal(3, story.RecordLength);
            Assert.Equal(8000, back.frequency);
            float[] read = new float[back.samples];
            back.GetData(read, 0);
            Assert.Equal(samples.Length, read.Length);
            for (int i = 0; i < read.Length; i++) Assert.Equal(samples[i], read[i], 3);
        }
    }
}
