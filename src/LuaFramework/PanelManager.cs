/*
 * Opens interface screens as children of the main camera, reusing an existing child of the same
 * name, and calls a per-name script callback once the screen is ready. CreatePanel stores the
 * callback and starts the load; LoadUICallback places or reactivates the screen and runs the
 * callback. Screens created here, except those in ignorePanelList, are tracked in listObj so that
 * DestroyCurrentPanel can remove them together, while ClosePanel destroys one by name.
 */
using UnityEngine;
using System.Collections.Generic;
using ActClient;
using LuaInterface;
using LuaFramework;

namespace LuaFramework {
    public class PanelManager : Manager {
        private Transform parent;
        private List<GameObject> listObj = new List<GameObject>();
        //<name,bundle>
        private Dictionary<string, AssetBundle> panelNameBundleDic = new Dictionary<string, AssetBundle>();
        /// <summary>
        /// Pending callbacks keyed by screen name. Each is removed after it runs, and a second
        /// CreatePanel for a name still pending throws because of Dictionary.Add.
        /// </summary>
        private Dictionary<string, LuaFunction> createPanelCb = new Dictionary<string, LuaFunction>();
		private List<WindowData> _viewList = new List<WindowData> ();
		private List<string> ignorePanelList = new List<string> ();
        /// <summary>
        /// Resolved lazily to the main camera's transform, and looked up again if that object has
        /// been destroyed.
        /// </summary>
        private Transform Parent {
            get {
                if (parent == null) 
				{
					parent = Camera.main.transform;
                }
                return parent;
            }
        }

		private void Awake()
		{
			// Screens listed here are never added to listObj, so DestroyCurrentPanel leaves them
			// alone.
			ignorePanelList.Add ("TipsPanel");
			ignorePanelList.Add ("AvaterNewModePanel");
			ignorePanelList.Add ("WaitingPanel");
			ignorePanelList.Add ("MainMenuPanel");
			ignorePanelList.Add ("SoloFightPanel");
		}

        public void CreatePanel(string name, LuaFunction func=null) {
            createPanelCb.Add(name, func);
			ResManager.SyncLoadUIRes(name, ui => {
				if (ui == null) createPanelCb.Remove(name);
				LoadUICallback(ui);
			});
        }
        private void LoadUICallback(GameObject ui)
        {
            if (ui == null)
            {
                return;
            }
            // The callback is found by the loaded object's name, so the asset must be named like
            // the screen passed to CreatePanel.
            string panelName = ui.name;
            GameObject go = null;
            // An existing child of the same name is reactivated rather than instantiated again,
            // and it keeps its existing tracking state.
            if (Parent.FindChild(ui.name) != null) 
			{
				go = Parent.FindChild(ui.name).gameObject;
				go.SetActive(true);
			} 
			else 
			{
				go = GameObject.Instantiate(ui) as GameObject;
				go.name = panelName;
				go.layer = LayerMask.NameToLayer ("Default");
				go.transform.parent = Parent;
				go.transform.localScale = Vector3.one;
				go.transform.localPosition = Vector3.zero;
				go.AddComponent<LuaBehaviour> ().OnInit(null, null);

				if(ignorePanelList.Contains(panelName))
				{
					//ignorePanelList 里面的界面不需要Destroy
				}
				else
				{
					if (!listObj.Contains (go))
					{
						listObj.Add (go);
					}
				}
			}
            if (createPanelCb.ContainsKey(panelName))
            {
                createPanelCb[panelName].Call(go);
                createPanelCb.Remove(panelName);
            }
        }
        public void DestroyCurrentPanel()
        {
            for (int i = 0; i < listObj.Count;++i )
            {
                Destroy(listObj[i]);
            }
            listObj.Clear();
        }
        public void ClosePanel(string name)
        {
                Transform t = Parent.FindChild(name);
                if (t == null)
                {
                    ACTDebug.LogWarning("ClosePanel____" + name + " is null");
                    return;
                }
                GameObject go = t.gameObject;
                // Dropped from the tracking list before it is destroyed, so DestroyCurrentPanel
                // will not meet it.
                if (listObj.Contains(go))
                {
                    listObj.Remove(go);
                }
                Destroy(go);
        }

        /// <summary>
        /// 检查界面是否展示了
        /// </summary>
        /// <param name="name"></param>
        public bool PanelIsOpened(string name)
        {
            // True only when a direct child with this name exists and is active itself; whether
            // its parents are active is not considered.
            if(Parent.FindChild(name)!=null && Parent.FindChild(name).gameObject.activeSelf)
            {
                return true;
            }
            return false;
        }

        private void AddList(WindowData data) {
            _viewList.Add(data);
        }
        
        /// <summary>
        /// 销毁Window隐藏的情况
        /// </summary>
        private void RemoveList(string name) {
            int length = _viewList.Count;
            // Only the first entry with the name is removed, and breaking right after RemoveAt
            // keeps the loop from reading past the shortened list.
            for (int i = 0; i < length; i++) {
                if (_viewList[i].name == name) {
                    if (_viewList[i].go != null) {
                        Destroy(_viewList[i].go);
                    }
                    _viewList.RemoveAt(i);
                    break;
                }
            }
        }
    }


}
