/*
 * Plain event carriers: ThreadEvent holds a key and a parameter list, and NotiData holds an event
 * name and one parameter.
 */
using System.Collections.Generic;
using UnityEngine;

public class ThreadEvent
{
    public string Key;
    //注意类型
    public List<object> evParams = new List<object>();
}

public class NotiData
{

    public string evName;

    public object evParam;

    public NotiData(string name, object param )
    {
        evName = name;
        evParam = param;
    }
}
