/*
 * Tweens one axis of the local position (Direction picks X or Y) from one value to another,
 * leaving the other axes as they are.
 */
using UnityEngine;

public class TweenAxisValue : UITweener {
    public enum Axis { X, Y }

    public Axis Direction = Axis.X;
    public float from;
    public float to;

    protected override void OnUpdate(float factor, bool isFinished) {
        Vector3 pos = transform.localPosition;
        float value = from + (to - from) * factor;
        if (Direction == Axis.X) pos.x = value;
        else pos.y = value;
        transform.localPosition = pos;
    }
}
