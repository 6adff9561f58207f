/*
 * Reads an atlas description (JSON: "frames" -> sprite name -> "frame" {x, y, w, h}) into the
 * sprite list of an atlas.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;

namespace LuaFramework {
    public class UtilJson {
        public static void LoadSpriteData(UIAtlas atlas, TextAsset asset) {
            JsonData frames = JsonMapper.ToObject(asset.text)["frames"];
            List<UISpriteData> list = new List<UISpriteData>();
            foreach (string key in frames.Keys) {
                JsonData frame = frames[key]["frame"];
                UISpriteData sprite = new UISpriteData();
                sprite.name = key.Replace(".png", string.Empty);
                sprite.x = (int)frame["x"];
                sprite.y = (int)frame["y"];
                sprite.width = (int)frame["w"];
                sprite.height = (int)frame["h"];
                list.Add(sprite);
            }
            atlas.spriteList = list;
        }
    }
}
