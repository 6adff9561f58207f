/*
 * Forwards drags and clicks on this object to script functions under Game, passing the object's
 * name and, for drags, the x and y deltas; events are dropped while Util.IsShow is set.
 */
using UnityEngine;
using LuaFramework;

public class TG_DragItem : MonoBehaviour {
    GameObject mGameObject;
    string targetScript = "Game";
    string dragFunction = "OnDrag";
    string clickFunction = "OnClick";
    void Awake() {
        // Cached once so each event reads the name from it.
        mGameObject = gameObject;        
    }
    void OnDrag(Vector2 delty)
    {
        string goName = mGameObject.name;
        if (!Util.IsShow) {
            Util.CallMethod(targetScript, dragFunction, goName, delty.x, delty.y);
        }

    }

    void OnClick()
    {
        string goName = mGameObject.name;
        if (!Util.IsShow)
        {
            Util.CallMethod(targetScript, clickFunction, goName);
        }
    }
}
