// Stands in for the WavUtility helper script: FromAudioClip writes an AudioClip's samples as a 16-bit
// PCM WAV file (RIFF header, "fmt " and "data" chunks); ToAudioClip reads such a file back into a clip.
using System;
using System.IO;
using System.Text;
using UnityEngine;

public static class WavUtility
{
    public static byte[] FromAudioClip(AudioClip audioClip)
    {
        float[] samples = new float[audioClip.samples * audioClip.channels];
        audioClip.GetData(samples, 0);
        int dataSize = samples.Length * 2;
        MemoryStream stream = new MemoryStream(44 + dataSize);
        BinaryWriter w = new BinaryWriter(stream);
        w.Write(Encoding.ASCII.GetBytes("RIFF"));
        w.Write(36 + dataSize);
        w.Write(Encoding.ASCII.GetBytes("WAVE"));
        w.Write(Encoding.ASCII.GetBytes("fmt "));
        w.Write(16);
        w.Write((short)1);                                          // PCM
        w.Write((short)audioClip.channels);
        w.Write(audioClip.frequency);
        w.Write(audioClip.frequency * audioClip.channels * 2);      // bytes per second
        w.Write((short)(audioClip.channels * 2));                   // bytes per sample frame
        w.Write((short)16);
        w.Write(Encoding.ASCII.GetBytes("data"));
        w.Write(dataSize);
        foreach (float s in samples) w.Write((short)Math.Round(Mathf.Clamp(s, -1f, 1f) * short.MaxValue));
        w.Flush();
        return stream.ToArray();
    }

    // offsetSamples: sample frames at the start of the data left out of the clip.
    public static AudioClip ToAudioClip(byte[] fileBytes, int offsetSamples = 0, string name = "wav")
    {
        BinaryReader r = new BinaryReader(new MemoryStream(fileBytes));
        if (Encoding.ASCII.GetString(r.ReadBytes(4)) != "RIFF") throw new FormatException("not a RIFF file");
        r.ReadInt32();
        if (Encoding.ASCII.GetString(r.ReadBytes(4)) != "WAVE") throw new FormatException("not a WAVE file");
        int channels = 0, frequency = 0, bits = 0;
        while (true)
        {
            string id = Encoding.ASCII.GetString(r.ReadBytes(4));
            int size = r.ReadInt32();
            if (id == "fmt ")
            {
                short format = r.ReadInt16();
                channels = r.ReadInt16();
                frequency = r.ReadInt32();
                r.ReadInt32();
                r.ReadInt16();
                bits = r.ReadInt16();
                if (format != 1 || bits != 16) throw new FormatException("only 16-bit PCM is read");
                r.ReadBytes(size - 16);
            }
            else if (id == "data")
            {
                if (channels == 0) throw new FormatException("data before fmt chunk");
                int frames = size / 2 / channels - offsetSamples;
                float[] samples = new float[frames * channels];
                r.BaseStream.Seek(offsetSamples * channels * 2, SeekOrigin.Current);
                for (int i = 0; i < samples.Length; i++) samples[i] = r.ReadInt16() / (float)short.MaxValue;
                AudioClip clip = AudioClip.Create(name, frames, channels, frequency, false);
                clip.SetData(samples, 0);
                return clip;
            }
            else
            {
                r.ReadBytes(size + (size & 1));
            }
        }
    }
}
