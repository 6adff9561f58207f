/*
 * Put on each screen that PanelManager opens. OnInit is given the bundle and text the screen came
 * from; PanelManager passes neither, so there is nothing to keep.
 */
using UnityEngine;

namespace LuaFramework {
    public class LuaBehaviour : View {

        public void OnInit(AssetBundle bundle, string text) {
        }
    }
}
