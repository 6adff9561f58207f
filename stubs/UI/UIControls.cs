// Stands in for the NGUI widget plug-in's controls and containers: UISlider, UIInput, UIPopupList, UIGrid,
// UIPanel, UIScrollView, UICenterOnChild, SpringPanel and UIDragDropItem. They keep what callers set and
// run the handlers added to them when their value changes; there is no pointer here, so drags reach
// UIDragDropItem only as the OnDragStart / OnDrag / OnDragEnd messages (GameObject.SendMessage).
using System.Collections.Generic;
using UnityEngine;

public class UISlider : MonoBehaviour
{
    public delegate void OnDragFinished();

    public List<EventDelegate> onChange = new List<EventDelegate>();
    public OnDragFinished onDragFinished;
    float mValue = 1f;

    // 0 to 1; a change runs onChange.
    public float value
    {
        get { return mValue; }
        set
        {
            float v = Mathf.Clamp01(value);
            if (v == mValue) return;
            mValue = v;
            EventDelegate.Execute(onChange);
        }
    }
}

public class UIInput : MonoBehaviour
{
    public List<EventDelegate> onChange = new List<EventDelegate>();
    public List<EventDelegate> onSubmit = new List<EventDelegate>();
}

public class UIPopupList : MonoBehaviour
{
    public List<EventDelegate> onChange = new List<EventDelegate>();
}

// Children of the grid's object, in sibling order.
public class UIGrid : MonoBehaviour
{
    // top first
    public static int SortVertical(Transform a, Transform b) { return b.localPosition.y.CompareTo(a.localPosition.y); }
    // left first
    public static int SortHorizontal(Transform a, Transform b) { return a.localPosition.x.CompareTo(b.localPosition.x); }

    public Transform GetChild(int index) { return transform.GetChild(index); }
    public int GetIndex(Transform trans) { return trans.parent == transform ? trans.GetSiblingIndex() : -1; }

    public void AddChild(Transform trans, int index)
    {
        trans.SetParent(transform, false);
        trans.SetSiblingIndex(index);
    }
}

public class UIPanel : MonoBehaviour
{
    public delegate void OnClippingMoved(UIPanel panel);

    public OnClippingMoved onClipMove;

    public GameObject cachedGameObject { get { return gameObject; } }
}

// A scrolled list: keeps its settings and the drag handlers callers set (no pointer drags it here).
public class UIScrollView : MonoBehaviour
{
    public enum DragEffect { None, Momentum, MomentumAndSpring }
    public delegate void OnDragNotification();

    public DragEffect dragEffect = DragEffect.MomentumAndSpring;
    public UIWidget.Pivot contentPivot = UIWidget.Pivot.TopLeft;
    public OnDragNotification onDragStarted;
    public OnDragNotification onDragFinished;
    public OnDragNotification onMomentumMove;
    public OnDragNotification onStoppedMoving;
    public OnDragNotification onDragMoving;

    // the panel on the scroll view's object
    public UIPanel panel { get { return GetComponent<UIPanel>(); } }
}

public class UICenterOnChild : MonoBehaviour
{
    public delegate void OnCenterCallback(GameObject centeredObject);

    public OnCenterCallback onCenter;
}

// Moves a panel's object to a target local position, closing a share of the gap each frame set by
// the strength, and stops there.
public class SpringPanel : MonoBehaviour
{
    public Vector3 target = Vector3.zero;
    public float strength = 10f;

    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = go.GetComponent<SpringPanel>();
        if (sp == null) sp = go.AddComponent<SpringPanel>();
        sp.target = pos;
        sp.strength = strength;
        sp.enabled = true;
        return sp;
    }

    void Update()
    {
        Vector3 pos = transform.localPosition;
        Vector3 next = pos + (target - pos) * (1f - Mathf.Exp(-strength * Time.deltaTime));
        if ((target - next).sqrMagnitude < 0.0001f)
        {
            next = target;
            enabled = false;
        }
        transform.localPosition = next;
    }
}

// An item dragged by the pointer. The messages start, move and end a drag; mTouch holds the touch's
// total movement; subclasses override the three steps.
public class UIDragDropItem : MonoBehaviour
{
    public enum Restriction { None, Vertical }

    public class Touch
    {
        public Vector2 totalDelta = Vector2.zero;
    }

    public Restriction restriction = Restriction.None;
    protected Touch mTouch;
    bool mDragging;

    protected virtual void OnDragStart()
    {
        mTouch = new Touch();
        mDragging = true;
    }

    void OnDrag(Vector2 delta)
    {
        if (!mDragging) return;
        mTouch.totalDelta += delta;
        OnDragDropMove(delta);
    }

    void OnDragEnd()
    {
        if (!mDragging) return;
        mDragging = false;
        OnDragDropEnd();
    }

    // follows the pointer
    protected virtual void OnDragDropMove(Vector2 delta)
    {
        transform.localPosition += (Vector3)delta;
    }

    protected virtual void OnDragDropEnd() { }
}
