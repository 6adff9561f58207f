/*
 * Runs a callback repeatedly on Unity's Invoke scheduler. Create lazily builds one shared host
 * GameObject that survives scene loads, and adds a new Timer component to it on each call, so all
 * timers created this way live on that one object. Init stores the interval and callback. Nothing
 * fires until StartTimer is called, and StopTimer or Destroy cancels the repetition.
 */
using System;
using UnityEngine;

namespace AltaZa
{
    /// <summary>
    /// 定时器
    /// </summary>
    public class Timer : MonoBehaviour
    {
        /// <summary>
        /// Shared host for every timer made by Create. It is null until the first Create and reused
        /// after that.
        /// </summary>
        private static GameObject _gameObject = null;

        private float _interval;                  // 间隔时间，单位为秒

        private Action _callback = null;          // 调用函数

        private Timer() { }

        public void Awake()
        {
            // Keeps the host object alive across scene loads. Create makes the same call on the
            // shared object.
            DontDestroyOnLoad(gameObject);
        }
        
        /// <summary>
        /// 生成一个定时器
        /// </summary>
        /// <param name="interval">间隔时间</param>
        /// <param name="callback">回调函数</param>
        /// <returns>返回一个计时器</returns>
        public static Timer Create(float interval, Action callback)
        {
            // 是否存在，若存在将其保存引用
            if (_gameObject == null)
            {
                _gameObject = new GameObject("UITimer");

                // 不自动删除
                GameObject.DontDestroyOnLoad(_gameObject);
            }

            Timer timer = _gameObject.AddComponent<Timer>();

            timer.Init(interval, callback);

            return timer;
        }

        /// <summary>
        /// Replaces the interval and callback. A repetition already running keeps its old interval
        /// until StopTimer and StartTimer are called again, because InvokeRepeating took the values
        /// when it started.
        /// </summary>
        public void InitTime(float interval, Action callback)
        {
            this.Init(interval, callback);
        }

        /// <summary>
        /// 销毁定时器
        /// </summary>
        /// <param name="timer"></param>
        public static void Destroy(Timer timer)
        {
            if (_gameObject)
            {
                timer.StopTimer();

                // Removes only this component; the shared host and any other timers on it stay.
                GameObject.Destroy(timer);
            }
        }

        private void Init(float interval, Action callback)
        {
            _interval = interval;

            _callback = callback;
        }

        /// <summary>
        /// 开始计时器
        /// </summary>
        public void StartTimer()
        {
            // The IsInvoking check stops a second StartTimer from scheduling a duplicate
            // repetition. The first call comes after one interval, not at once: with an interval
            // of 2 the callback runs at 2 s, 4 s, 6 s.
            if (!IsInvoking("OnTimer"))
            {
                InvokeRepeating("OnTimer", _interval, _interval);
            }
        }


        /// <summary>
        /// 停止计时器
        /// </summary>
        public void StopTimer()
        {
            if (IsInvoking("OnTimer"))
            {
                CancelInvoke("OnTimer");
            }
        }


        /// <summary>
        /// 计时中每次调用的函数
        /// </summary>
        private void OnTimer()
        {
            if (null != _callback)
            {
                _callback();
            }
        }


    }
}
