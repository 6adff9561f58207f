/*
 * Packs textures into an atlas at run time: each texture gets a sprite of its name, laid out in
 * rows left to right with atlasPadding between them, below the sprites the atlas keeps, and the
 * atlas texture is sized to hold them all (a square when UITexturePacker.forceSquareAtlas is set).
 * A sprite of the same name is replaced.
 */
using System.Collections.Generic;
using UnityEngine;

namespace LuaFramework {
    public class SZUIAtlasMakerRuntime {
        public static bool unityPacking = true;
        public static int atlasPadding = 1;

        public class UITexturePacker {
            public static bool forceSquareAtlas = false;
        }

        public static void AddOrUpdate(UIAtlas atlas, Texture2D[] textures) {
            List<UISpriteData> sprites = atlas.spriteList;
            for (int i = 0; i < textures.Length; i++) {
                sprites.RemoveAll(s => s.name == textures[i].name);
            }
            // rows no wider than the square root of the total area, at least the widest texture
            int area = 0;
            int widest = 0;
            for (int i = 0; i < textures.Length; i++) {
                area += (textures[i].width + atlasPadding) * (textures[i].height + atlasPadding);
                widest = Mathf.Max(widest, textures[i].width + atlasPadding);
            }
            int rowWidth = Mathf.Max(widest, Mathf.CeilToInt(Mathf.Sqrt(area)));
            int x = 0, y = 0, rowHeight = 0, width = 0;
            for (int i = 0; i < sprites.Count; i++) {
                width = Mathf.Max(width, sprites[i].x + sprites[i].width);
                y = Mathf.Max(y, sprites[i].y + sprites[i].height + atlasPadding);
            }
            for (int i = 0; i < textures.Length; i++) {
                Texture2D tex = textures[i];
                if (x > 0 && x + tex.width > rowWidth) {
                    x = 0;
                    y += rowHeight + atlasPadding;
                    rowHeight = 0;
                }
                UISpriteData sprite = new UISpriteData();
                sprite.name = tex.name;
                sprite.x = x;
                sprite.y = y;
                sprite.width = tex.width;
                sprite.height = tex.height;
                sprites.Add(sprite);
                x += tex.width + atlasPadding;
                width = Mathf.Max(width, x);
                rowHeight = Mathf.Max(rowHeight, tex.height);
            }
            int height = y + rowHeight;
            if (UITexturePacker.forceSquareAtlas) {
                width = height = Mathf.Max(width, height);
            }
            atlas.spriteMaterial.mainTexture = new Texture2D(Mathf.Max(width, 1), Mathf.Max(height, 1));
            atlas.MarkAsChanged();
        }
    }
}
