/*
 * A component that runs delayed actions for code that has no component of its own. Instance
 * creates it on first use.
 */
using System;
using System.Collections;
using UnityEngine;

namespace LuaFramework {
    public class GlobalCoroutine : MonoBehaviour {
        private static GlobalCoroutine instance;

        public static GlobalCoroutine Instance {
            get {
                if (instance == null) {
                    GameObject go = new GameObject("GlobalCoroutine");
                    DontDestroyOnLoad(go);
                    instance = go.AddComponent<GlobalCoroutine>();
                }
                return instance;
            }
        }

        /// <summary>
        /// delay秒后执行action
        /// </summary>
        public void DoSomethingDelay(float delay, Action action) {
            StartCoroutine(DelayRun(delay, action));
        }

        IEnumerator DelayRun(float delay, Action action) {
            yield return new WaitForSeconds(delay);
            action();
        }
    }
}
