/*
 * Plain holder pairing a window's name and level with its GameObject.
 */
using UnityEngine;

namespace LuaFramework
{
    public class WindowData
    {
        public string name;
        public int level;
        public GameObject go;
        public WindowData()
        {
        }
    }
}
