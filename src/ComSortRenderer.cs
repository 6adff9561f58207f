/*
 * At start, copies sortIndex onto this GameObject's Renderer sorting order, if a Renderer exists.
 */
using UnityEngine;

public class ComSortRenderer : MonoBehaviour {

    public bool isAllowCustom;

    public int sortIndex;

    int curIndex;

    Renderer r;

    void Start() {
        if (r == null) {
            r = GetComponent<Renderer>();
        }
        if (r != null) {
            r.sortingOrder = sortIndex;
        }
    }
}
