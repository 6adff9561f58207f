// Stands in for the engine's immediate-mode GUI: nothing is drawn and no button is ever pressed;
// the calls keep their arguments' values (a scroll view keeps its position). TextEditor keeps the
// text it was given; there is no system clipboard here.
namespace UnityEngine
{
    public enum TextAnchor { UpperLeft = 0 }

    public class RectOffset
    {
        public int left, right, top, bottom;
        public RectOffset(int left, int right, int top, int bottom) { this.left = left; this.right = right; this.top = top; this.bottom = bottom; }
    }

    public class GUIStyleState
    {
        public Color textColor = new Color(0, 0, 0, 1);
    }

    public enum TextClipping { Clip = 1 }

    public class GUIStyle
    {
        public TextAnchor alignment;
        public TextClipping clipping;
        public bool wordWrap;
        public int fontSize;
        public RectOffset padding = new RectOffset(0, 0, 0, 0);
        public GUIStyleState normal = new GUIStyleState();
    }

    public class GUIContent
    {
        public string text;
        public GUIContent(string text) { this.text = text; }
    }

    public static class GUI
    {
        public static int depth;
        public static bool Button(Rect position, string text) { return false; }
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect) { return scrollPosition; }
        public static void EndScrollView() { }
    }

    public static class GUILayout
    {
        public static void BeginVertical() { }
        public static void EndVertical() { }
        public static void Label(string text, GUIStyle style) { }
    }

    public class TextEditor
    {
        public GUIContent content = new GUIContent("");
        public void SelectAll() { }
        public void Copy() { }
    }
}
