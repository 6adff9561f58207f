// Stands in for the engine's audio: AudioClip keeps real float samples (the WAV helper encodes them);
// AudioSource plays nothing here (there is no sound device); it only keeps its settings.
using System;

namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        float[] m_data = new float[0];
        int m_channels = 1, m_frequency = 44100;

        AudioClip() { }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { name = name, m_data = new float[lengthSamples * channels], m_channels = channels, m_frequency = frequency };
        }

        public int samples { get { return m_data.Length / m_channels; } }
        public int channels { get { return m_channels; } }
        public int frequency { get { return m_frequency; } }

        // data is interleaved by channel; offsetSamples counts sample frames.
        public bool GetData(float[] data, int offsetSamples)
        {
            int start = offsetSamples * m_channels;
            for (int i = 0; i < data.Length; i++) data[i] = m_data.Length == 0 ? 0f : m_data[(start + i) % m_data.Length];
            return true;
        }
        public bool SetData(float[] data, int offsetSamples)
        {
            int start = offsetSamples * m_channels;
            for (int i = 0; i < data.Length && m_data.Length > 0; i++) m_data[(start + i) % m_data.Length] = data[i];
            return true;
        }
    }

    public sealed class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public bool loop, mute, playOnAwake = true;

        public void Play() { }
        public void Play(ulong delay) { }
        public void Stop() { }
        public void Pause() { }
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
    }
}
