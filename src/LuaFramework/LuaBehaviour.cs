/*
 * Put on each screen that PanelManager opens: OnInit keeps the bundle the screen came from, which
 * is unloaded when the screen is destroyed.
 */
using UnityEngine;

namespace LuaFramework {
    public class LuaBehaviour : View {
        private AssetBundle bundle;

        public void OnInit(AssetBundle bundle, string text) {
            this.bundle = bundle;
        }

        protected void OnDestroy() {
            if (bundle != null) {
                bundle.Unload(true);
                bundle = null;
            }
        }
    }
}
