/*
 * Plain data record that pairs a texture URL and name with its target UITexture.
 */
using UnityEngine;
using LuaFramework;

namespace LuaFramework {
    class textureInfo {
        public string url;
        public string name;
        public UITexture tex;
        public long LocalPlayerID;
        public string RelativePath;
    }
}
