// Stands in for the iTween animation plug-in: MoveTo and ScaleTo add an iTween component to the object
// that, after "delay", moves it over "time" seconds to "position" (or along the points of "path") or
// scales it to "scale", eased by "easetype", then sends "oncomplete" to "oncompletetarget" (the object
// itself when not given) and removes itself. Keys are read whatever their case. Stop removes tweens.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class iTween : MonoBehaviour
{
    // Numbered as the plug-in numbers them, since Lua passes them as ints; a number with no member
    // here eases linearly.
    public enum EaseType
    {
        easeInOutQuad = 2,
        linear = 21,
        freeFall = 33,
    }

    static readonly List<iTween> tweens = new List<iTween>();

    string type;
    Hashtable args;
    bool isLocal;
    float time = 1f;
    float delay;
    EaseType easeType = EaseType.linear;
    Vector3[] points;       // the path; the first point is filled in when the motion starts
    bool running;
    float elapsed;

    public static void MoveTo(GameObject target, Hashtable args) { Launch(target, "move", args); }
    public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, "scale", args); }

    static void Launch(GameObject target, string type, Hashtable args)
    {
        iTween tween = target.AddComponent<iTween>();
        tween.type = type;
        tween.args = new Hashtable(StringComparer.OrdinalIgnoreCase);
        foreach (DictionaryEntry e in args) tween.args[e.Key] = e.Value;
        if (tween.args.Contains("time")) tween.time = Convert.ToSingle(tween.args["time"]);
        if (tween.args.Contains("delay")) tween.delay = Convert.ToSingle(tween.args["delay"]);
        if (tween.args.Contains("islocal")) tween.isLocal = (bool)tween.args["islocal"];
        if (tween.args.Contains("easetype")) tween.easeType = (EaseType)tween.args["easetype"];
        tweens.Add(tween);
    }

    // every tween everywhere
    public static void Stop()
    {
        foreach (iTween tween in tweens.ToArray()) tween.Remove();
    }

    public static void Stop(GameObject target)
    {
        foreach (iTween tween in tweens.ToArray()) if (tween.gameObject == target) tween.Remove();
    }

    // the tweens of one kind ("move", "scale") on target
    public static void Stop(GameObject target, string type)
    {
        foreach (iTween tween in tweens.ToArray())
            if (tween.gameObject == target && string.Equals(tween.type, type, StringComparison.OrdinalIgnoreCase)) tween.Remove();
    }

    void Remove()
    {
        tweens.Remove(this);
        enabled = false;
        Destroy(this);
    }

    void OnDestroy() { tweens.Remove(this); }

    void Update()
    {
        if (!running)
        {
            elapsed += Time.deltaTime;
            if (elapsed < delay) return;
            running = true;
            elapsed = 0f;
            Begin();
        }
        elapsed += Time.deltaTime;
        float t = time > 0f ? Mathf.Clamp01(elapsed / time) : 1f;
        Apply(Ease(t));
        if (t < 1f) return;

        Remove();
        if (args.Contains("oncomplete"))
        {
            GameObject receiver = args.Contains("oncompletetarget") ? (GameObject)args["oncompletetarget"] : gameObject;
            receiver.SendMessage((string)args["oncomplete"]);
        }
    }

    // Takes the start value now that the motion begins.
    void Begin()
    {
        if (type == "scale")
        {
            points = new Vector3[] { transform.localScale, (Vector3)args["scale"] };
        }
        else if (args.Contains("path"))
        {
            Vector3[] path = (Vector3[])args["path"];
            bool moveToPath = !args.Contains("movetopath") || (bool)args["movetopath"];
            List<Vector3> list = new List<Vector3>();
            if (moveToPath) list.Add(isLocal ? transform.localPosition : transform.position);
            list.AddRange(path);
            points = list.ToArray();
        }
        else
        {
            points = new Vector3[] { isLocal ? transform.localPosition : transform.position, (Vector3)args["position"] };
        }
    }

    // Sets the value at share t (0 to 1) of the length along the points.
    void Apply(float t)
    {
        float total = 0f;
        for (int i = 1; i < points.Length; i++) total += Vector3.Distance(points[i - 1], points[i]);
        Vector3 value = points[points.Length - 1];
        float left = total * t;
        for (int i = 1; i < points.Length && t < 1f; i++)
        {
            float seg = Vector3.Distance(points[i - 1], points[i]);
            if (left <= seg)
            {
                value = seg > 0f ? points[i - 1] + (points[i] - points[i - 1]) * (left / seg) : points[i];
                break;
            }
            left -= seg;
        }
        if (type == "scale") transform.localScale = value;
        else if (isLocal) transform.localPosition = value;
        else transform.position = value;
    }

    float Ease(float t)
    {
        switch (easeType)
        {
            case EaseType.easeInOutQuad:
                return t < 0.5f ? 2f * t * t : 1f - 2f * (1f - t) * (1f - t);
            case EaseType.freeFall:
                return t * t;   // speeding up as a falling body does
            default:
                return t;
        }
    }
}
