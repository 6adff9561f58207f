// Stands in for the iTween plug-in's path component, iTweenPath: a named list of points (nodes) that the
// component enters into the shared paths table while it is enabled, so GetPath finds it by name.
// pathColor, pathVisible, nodeCount, initialized and initialName are kept for the editor that draws
// the path; nothing is drawn here.
using System.Collections.Generic;
using UnityEngine;

public class iTweenPath : MonoBehaviour
{
    public static Dictionary<string, iTweenPath> paths = new Dictionary<string, iTweenPath>();

    public string pathName = "";
    public Color pathColor = new Color(0f, 1f, 1f);
    public List<Vector3> nodes = new List<Vector3>();
    public int nodeCount;
    public bool initialized;
    public string initialName = "";
    public bool pathVisible = true;

    void OnEnable()
    {
        paths[pathName] = this;
    }

    void OnDisable()
    {
        iTweenPath p;
        if (paths.TryGetValue(pathName, out p) && p == this) paths.Remove(pathName);
    }

    // the named path's points, or null with a message when no enabled path has that name
    public static Vector3[] GetPath(string requestedName)
    {
        iTweenPath p;
        if (requestedName != null && paths.TryGetValue(requestedName, out p)) return p.nodes.ToArray();
        Debug.Log("No path with the name " + requestedName + " exists.");
        return null;
    }

    public static Vector3[] GetPathReversed(string requestedName)
    {
        Vector3[] points = GetPath(requestedName);
        if (points != null) System.Array.Reverse(points);
        return points;
    }
}
