// Stands in for the engine's rendering: nothing is drawn or animated here. Textures keep their size;
// fonts, materials, renderers, cameras and render settings keep the values set on them. Camera works
// out viewport points with plain projection maths; AnimationCurve evaluates its keys.
using System;

namespace UnityEngine
{
    public enum TextureFormat { DXT5 = 12 }

    public class Texture : Object
    {
        internal int m_width, m_height;
        public int width { get { return m_width; } }
        public int height { get { return m_height; } }
    }

    public sealed class Texture2D : Texture
    {
        public Texture2D(int width, int height) { m_width = width; m_height = height; }
        public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height) { }

        // Takes the picture's size from a PNG header (the pixels are not kept: nothing is drawn).
        public bool LoadImage(byte[] data)
        {
            if (data == null || data.Length == 0) return false;
            if (data.Length >= 24 && data[0] == 0x89 && data[1] == 0x50 && data[2] == 0x4E && data[3] == 0x47)
            {
                m_width = (data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19];
                m_height = (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23];
            }
            return true;
        }
    }

    public sealed class Font : Object
    {
        public Font(string name) { this.name = name; }
        public void RequestCharactersInTexture(string characters) { }
    }

    public class Material : Object
    {
        public Texture mainTexture;
        public int renderQueue = 2000;
    }

    public class Renderer : Component
    {
        public Material sharedMaterial;
        public int sortingOrder;
    }

    // The collider takes no part in anything here; it keeps its enabled flag.
    public class Collider : Component
    {
        public bool enabled = true;
    }

    public sealed class Camera : Behaviour
    {
        // The enabled camera tagged "MainCamera" on an active object.
        public static Camera main
        {
            get
            {
                foreach (GameObject go in FrameDriver.LiveObjects())
                {
                    if (!go.activeInHierarchy || go.tag != "MainCamera") continue;
                    Camera c = go.GetComponent<Camera>();
                    if (c != null && c.enabled) return c;
                }
                return null;
            }
        }

        // (0,0) bottom left to (1,1) top right; z is the distance in front of the camera. The camera is
        // the engine's default one: a perspective view with a 60 degree vertical field.
        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 l = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float aspect = (float)Screen.width / Screen.height;
            float h = l.z * (float)Math.Tan(30f * Mathf.Deg2Rad);
            return new Vector3(l.x / (2f * h * aspect) + 0.5f, l.y / (2f * h) + 0.5f, l.z);
        }
    }

    public sealed class Animation : Behaviour
    {
        public bool Play(string animation) { return true; }
    }

    public struct Keyframe
    {
        public float time, value;
        public Keyframe(float time, float value) { this.time = time; this.value = value; }
    }

    // Evaluates between neighbouring keys by the Hermite curve with the flat tangents that
    // Keyframe(time, value) gives: s = (t - t0) / (t1 - t0), value = v0 + (v1 - v0) * (3s² - 2s³).
    public class AnimationCurve
    {
        public Keyframe[] keys;
        public AnimationCurve(params Keyframe[] keys) { this.keys = keys; }
        public float Evaluate(float t)
        {
            if (keys == null || keys.Length == 0) return 0f;
            if (t <= keys[0].time) return keys[0].value;
            for (int i = 1; i < keys.Length; i++)
                if (t <= keys[i].time)
                {
                    Keyframe a = keys[i - 1], b = keys[i];
                    if (b.time == a.time) return b.value;
                    float s = (t - a.time) / (b.time - a.time);
                    return a.value + (b.value - a.value) * s * s * (3f - 2f * s);
                }
            return keys[keys.Length - 1].value;
        }
    }

    public enum FogMode { ExponentialSquared = 3 }

    public static class RenderSettings
    {
        public static bool fog;
        public static FogMode fogMode = FogMode.ExponentialSquared;
        public static Color fogColor = new Color(0.5f, 0.5f, 0.5f, 1f);
        public static float fogDensity = 0.01f, fogStartDistance = 0f, fogEndDistance = 300f;
        public static Color ambientLight = new Color(0.2f, 0.2f, 0.2f, 1f);
        public static float haloStrength = 0.5f, flareStrength = 1f, flareFadeSpeed = 3f;
        public static Material skybox;
    }

    // The console player's window size.
    public static class Screen
    {
        public static int width { get { return 1280; } }
        public static int height { get { return 720; } }
        public static int sleepTimeout = SleepTimeout.SystemSetting;
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }
}
