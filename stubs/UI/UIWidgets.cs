// Stands in for the NGUI widget plug-in's widgets: UIWidget (with UISprite, UITexture, UILabel), the atlas
// UIAtlas with its UISpriteData, UIDrawCall, NGUIText.Alignment and UISpriteAnimation. They are engine
// components that keep the state callers set (text, spriteName, atlas, colour, alpha, depth, size ...)
// and draw nothing: no draw call is ever made, so UIWidget.drawCall stays null.
using System.Collections.Generic;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }

    public Color color = Color.white;
    public int depth;
    public int width = 100;
    public int height = 100;
    public UIDrawCall drawCall;

    // the colour's alpha, as in the plug-in
    public float alpha { get { return color.a; } set { color.a = value; } }
    public Vector2 localSize { get { return new Vector2(width, height); } }
}

// A batch of widgets sent to the renderer; here nothing renders, so none is created.
public class UIDrawCall : MonoBehaviour
{
    public int finalRenderQueue;
}

public class UISprite : UIWidget
{
    public UIAtlas atlas;
    public string spriteName;

    // Sizes the widget to its sprite's pixel size in the atlas.
    public void MakePixelPerfect()
    {
        if (atlas == null) return;
        foreach (UISpriteData sprite in atlas.spriteList)
        {
            if (sprite.name == spriteName)
            {
                width = sprite.width;
                height = sprite.height;
                return;
            }
        }
    }
}

public class UITexture : UIWidget
{
    public Texture mainTexture;
}

public class UILabel : UIWidget
{
    public string text = "";
    public NGUIText.Alignment alignment = NGUIText.Alignment.Automatic;
}

public static class NGUIText
{
    public enum Alignment { Automatic, Left, Center, Right, Justified }
}

public class UISpriteData
{
    public string name = "";
    public int x, y, width, height;
}

public class UIAtlas : MonoBehaviour
{
    public List<UISpriteData> spriteList = new List<UISpriteData>();
    public Material spriteMaterial = new Material();

    // The plug-in redraws the sprites that use the atlas; nothing is drawn here.
    public void MarkAsChanged() { }
}

// Flips a sprite through frames; no frames are drawn here. Pause stops it as a component.
public class UISpriteAnimation : MonoBehaviour
{
    public void Pause() { enabled = false; }
}
