/*
 * Component that stores arbitrary values under string keys for other scripts; adding an existing
 * key replaces its value, and reading a missing key returns null instead of throwing.
 */
using UnityEngine;
using System.Collections.Generic;


public class ItemData:MonoBehaviour {
    Dictionary<string, object> m_Dic = new Dictionary<string, object>();
    //添加属性
    public void AddProterty(string key, object value)
    {
        if(m_Dic.ContainsKey(key))
        {
            m_Dic[key] = value;
        }else
        {
            m_Dic.Add(key, value);
        }
    }
    //获取属性
    public object GetProterty(string key)
    {
        if (m_Dic.ContainsKey(key))
        {
            return m_Dic[key];
        }else
        {
            return null;
        }
    }
    //清除属性
    public void ClearData()
    {
        m_Dic.Clear();
    }
    // Use this for initialization
    void Start () {
	
	}
	

}
