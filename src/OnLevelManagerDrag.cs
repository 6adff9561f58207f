/*
 * Pages a level menu by dragging. The pointer x at drag start and drag end decides the direction.
 * The child LItem is then tweened to one of two x positions, 0 or -124, unless it is already at
 * that end.
 */
using UnityEngine;

/// <summary>
/// 拖拽翻页
/// </summary>
public class OnLevelManagerDrag : MonoBehaviour {
    Vector3 vecStart;
    Vector3 vecEnd;
    
    void Awake()
    {
        UIEventListener.Get(this.gameObject).onDragStart = OnStart;
        UIEventListener.Get(this.gameObject).onDragEnd = OnEnd;
    }
	
	// Update is called once per frame
	void Update () {
	
	}

    public void OnStart(GameObject go)
    {
        vecStart = Input.mousePosition;
    }

    public void OnEnd(GameObject go)
    {
        // The dragged object must have a direct child named LItem.
        GameObject LItem = go.transform.FindChild("LItem").gameObject;
        vecEnd = Input.mousePosition;
        float value1 = vecStart.x;
        float value2 = vecEnd.x;
        // Example: start x 300 and end x 500 is a rightward drag, so LItem sitting at -124 tweens
        // back to 0. Equal x values move nothing.
        if (value2 > value1)//tout you 
        {
            Vector3 vec = LItem.transform.localPosition;
            // An x at or above -1 means the first page is already showing.
            if (vec.x >= -1) //最前面一张了 不移动了
            {
                return;
            }
            LuaFramework.Util.Move(LItem, new Vector3(0, LItem.transform.localPosition.y, 0),0.1f, true, 21); 
        }
        else if (value2 < value1) //tout zuo 
        {
            Vector3 vec = LItem.transform.localPosition;
            // The -123 threshold leaves one unit of slack above the -124 target.
            if (vec.x <= -123)//最后面一张了 不移动了
            {
                return;
            }
            LuaFramework.Util.Move(LItem, new Vector3(-124, LItem.transform.localPosition.y, 0), 0.1f, true, 21);
        }
    }
}
