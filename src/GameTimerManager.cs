/*
 * Runs delayed callbacks from one MonoBehaviour. AddTimer and AddTimerRepeat build Timer entries
 * stamped with the current Time.time and put them in a pending-add list. Each Update first removes
 * queued deletions, then moves pending additions into the live list, then runs every live timer
 * whose remaining time has reached zero. A timer that runs queues itself for deletion through its
 * manager. A repeating one also queues a fresh timer with the same duration and handler through
 * Instance, so it fires again one duration later.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
///  <summary>计时控制器,用于游戏功能需要定时执行的功能。</summary>
///  <remarks>可用它控制技能CD、需要延迟执行的函数或头顶上飘出文字的生存时间等。</remarks>
public class GameTimerManager : MonoBehaviour
{
    #region private class 控制定时器
    /// <summary>定时器模式</summary>
    public enum TIMER_MODE
    {
        /// <summary>普通</summary>
        NORMAL,
        /// <summary>无限循环</summary>
        REPEAT,
    }

    /// <summary>计时项。</summary>
    public class Timer
    {
        // 计时器的唯一标识
        string m_Name;
        /// <summary>定时器模式</summary>
        TIMER_MODE m_Mode;
        // 开始计时时间
        float m_StartTime;
        /// <summary>定时器时长</summary>
        float m_duration;
        // 计时器触发完成后回调函数
        System.Action m_TimerEvent;
        //计时控制器管理器
        GameTimerManager m_Manager;

        ///  <summary>计时项的构造函数。</summary>
        public Timer(string name, TIMER_MODE mode, float startTime, float duration, System.Action handler, GameTimerManager manager)
        {
            m_Name = name;
            m_Mode = mode;
            m_StartTime = startTime;
            m_duration = duration;
            m_TimerEvent = handler;
            m_Manager = manager;
        }

        /// <summary>是否可执行。</summary>
        public bool CanRun()
        {
            // True once TimeSurplus has been clamped to zero, meaning the elapsed time has reached
            // the duration; a zero duration is ready at the first check.
            return TimeSurplus <= 0;
        }

        /// <summary>执行。</summary>
        public void Run()
        {
            // Repeats the CanRun test, so calling Run before expiry does nothing.
            if (TimeSurplus > 0)
            {
                return;
            }
            //调用委托
            if (m_TimerEvent != null)
            {
                // The handler runs before the timer is queued for removal, so if it throws, the
                // removal and the repeat below are skipped and the timer stays live to run again
                // next frame.
                m_TimerEvent();
            }
            //删除
            m_Manager.DestroyTimer(this);
            //判断一下该计时器的类型是否为无限循环，是则重新放入计时器中
            if (m_Mode == TIMER_MODE.REPEAT)
            {
                // The repeat is a new Timer with a new numeric key, started at the current
                // Time.time; for example, duration 2 fired at 10.05 next fires at or after 12.05,
                // so frame lateness adds up over repeats.
                GameTimerManager.Instance.AddTimerRepeat(m_duration, m_TimerEvent);
            }
        }

        ///  <summary>计时项创建的时间</summary>
        public float StartTime
        {
            get { return m_StartTime; }
            set { m_StartTime = value; }
        }

        /// <summary>定时器模式</summary>
        public TIMER_MODE TimerMode
        {
            get { return m_Mode; }
        }

        /// <summary>定时器剩余时间</summary>
        public float TimeSurplus
        {
            // Uses Time.time, which is scaled game time, so a zero timeScale halts countdowns; for
            // example, duration 3, start 5, now 6.5 gives 1.5, and any time past 8 gives 0 rather
            // than a negative value.
            get { return Mathf.Max(0, m_duration - (Time.time - m_StartTime)); }
        }
    }
    #endregion

    //单例模式
    private static GameTimerManager m_Instance;
    public static GameTimerManager Instance
    {
        get
        {
            if (m_Instance == null)
            {
                // Looked up in the scene on first access; returns null if no manager exists.
                m_Instance = FindObjectOfType(typeof(GameTimerManager)) as GameTimerManager;
            }
            return m_Instance;
        }
    }

    /// <summary>
    /// Counter turned into each timer's key; incremented on every add and reset by Disponse.
    /// </summary>
    private int timeKey;
    /// <summary>计时器列表</summary>
    List<Timer> m_TimerList = new List<Timer>();

    /// <summary>待添加的计时器列表</summary>
    List<Timer> m_AddTimerList = new List<Timer>();

    /// <summary>待删除的计时器列表</summary>
    List<Timer> m_DestroyTimerList = new List<Timer>();

    void Awake()
    {

        // Keeps only the first manager; a later duplicate destroys just this component, not its
        // GameObject.
        if (Instance != null && Instance != this)
        {
            UnityEngine.Object.Destroy(this);
            return;
        }
        m_Instance = this;
    }

    #region 推动计时器
    // Update is called once per frame
    void Update()
    {
        // Deletions are applied before additions, and both before the run loop, so the live list
        // is only changed here; Run only appends to the two pending lists.
        if (m_DestroyTimerList.Count > 0)
        {
            foreach (GameTimerManager.Timer timer in m_DestroyTimerList)
            {
                m_TimerList.Remove(timer);
            }
            m_DestroyTimerList.Clear();
        }

        if (m_AddTimerList.Count > 0)
        {
            foreach (GameTimerManager.Timer timer in m_AddTimerList)
            {
                m_TimerList.Add(timer);
            }
            m_AddTimerList.Clear();
        }
        if (m_TimerList.Count > 0)
        {

            // A timer that has run stays in the live list until the removal step of the next
            // Update.
            for (int i = 0; i < m_TimerList.Count; i++)
            {
                if (m_TimerList[i].CanRun())
                {
                    m_TimerList[i].Run();
                }
            }
        }
    }
    #endregion

    #region 往计时器中加入计时内容

    /// <summary>添加定时器,执行一次</summary>
    /// <param name="duration">定时器时间,单位秒</param>
    /// <param name="handler">要执行的函数</param>
    public bool AddTimer(float duration, System.Action handler)
    {
        // The key is the counter value before incrementing, so the first call uses "0".
        return Internal_AddTimer(((timeKey++).ToString()), TIMER_MODE.NORMAL, duration, handler);
    }

    /// <summary>添加定时器,可以无限重复执行</summary>
    /// <param name="duration">定时器时间,单位秒</param>
    /// <param name="handler">要执行的函数</param>
    public bool AddTimerRepeat(float duration, System.Action handler)
    {
        return Internal_AddTimer(((timeKey++).ToString()), TIMER_MODE.REPEAT, duration, handler);
    }

    /// <summary>添加定时器这是一个中间函数</summary>
    /// <param name="key">定时器的唯一标示，不能重复</param>
    /// <param name="mode">定时器模式</param>
    /// <param name="duration">定时器时间,单位秒</param>
    /// <param name="handler">要执行的函数</param>
    public bool Internal_AddTimer(string key, TIMER_MODE mode, float duration, System.Action handler)
    {
        // 判断一下，key不能为空
        if (string.IsNullOrEmpty(key))
        {
            return false;
        }
        // Negative durations return false; zero is accepted and fires in the next Update, which
        // merges it before its run loop.
        if (duration < 0)
        {
            return false;
        }

        Timer timer = new Timer(key, mode, Time.time, duration, handler, this);
        m_AddTimerList.Add(timer);

        return true;
    }

    #endregion

    #region 从计时器删除计时内容

    public bool DestroyTimer(Timer timer)
    {
        // Only queues the timer, which stays live until the next Update; queuing it twice does no
        // harm because List.Remove of an absent item does nothing.
        m_DestroyTimerList.Add(timer);
        return true;
    }
    #endregion

    /// <summary>
    /// Drops all live and pending timers and restarts key numbering at 0.
    /// </summary>
    public void Disponse()
    {
        m_AddTimerList.Clear();
        m_DestroyTimerList.Clear();
        m_TimerList.Clear();
        timeKey = 0;
    }
}
