/*
 * Turns a list item into a horizontal swipe control: when the drag is released, the item slides
 * left to reveal a sibling delete button or slides back to zero. Per-frame drag movement is
 * ignored, and drags are blocked when restriction is Vertical.
 */
using UnityEngine;

public class UIDragItem : UIDragDropItem
{
    bool isMoveEnd = false;    //移动是否结束

    protected override void OnDragStart()
    {
        if (restriction == Restriction.Vertical) return;
        base.OnDragStart();
    }

    protected override void OnDragDropMove(Vector2 delta)
    {
    }

    //移动结束
    protected override void OnDragDropEnd()
    {
        Vector2 totalDelta = mTouch.totalDelta;

        Transform itemParent = transform.parent;

        Debug.Log(transform.name + "======" + itemParent.name + "++++++" + totalDelta.x);

        //获取删除按钮宽度
        float btnWidth = itemParent.FindChild("DeleteBtn").GetComponent<UISprite>().localSize.x;
        // Stops ten units short of the button's full width, so a 100-wide button gives a target x
        // of -90.
        btnWidth = -(btnWidth - 10f);

        // Swipes of 30 units or less in either direction leave the item where it is.
        if (totalDelta.x < -30f)
        {

            TweenPosition tp = TweenPosition.Begin(transform.gameObject, 0.15f, new Vector3(btnWidth,0,0));
            tp.ResetToBeginning();

            return;
        }
        else if (totalDelta.x > 30f)
        {
            TweenPosition tp = TweenPosition.Begin(transform.gameObject, 0.15f, Vector3.zero);
            tp.ResetToBeginning();

            return;
        }

    }


}
