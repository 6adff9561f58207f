/*
 * Entry component: Start boots the app facade, then opens log writing, and every frame is
 * forwarded to GameApplication.
 */
using UnityEngine;

namespace LuaFramework {
    public class Main : MonoBehaviour {


        void Start()
        {
            AppFacade.Instance.StartUp();
            Util.OpenLogWrite();
            
        }

        void Update()
        {
            ActClient.GameApplication.Instance.Update();
        }
    }
}
