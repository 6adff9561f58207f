/*
 * A Base subclass whose constructor, Start and Update all do nothing.
 */
using UnityEngine;

public class Manager : Base, IManager
{
    public Manager()
    {
    }

    void Start()
    {
    }


    void Update()
    {
    }
}
