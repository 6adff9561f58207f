/*
 * Runs queued events on a worker thread (UPDATE_DOWNLOAD fetches a url into a file) and hands each
 * result to its callback on the main thread in Update.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using UnityEngine;

namespace LuaFramework {
    public class ThreadManager : Manager {
        /// <summary>
        /// Created by the first AddEvent and never replaced. As a background thread it does not
        /// keep the process alive at exit.
        /// </summary>
        private Thread thread;
        /// <summary>
        /// Guards both queues and is also the monitor the worker waits on.
        /// </summary>
        private readonly object m_lockObj = new object();
        private Queue<KeyValuePair<ThreadEvent, Action<NotiData>>> events = new Queue<KeyValuePair<ThreadEvent, Action<NotiData>>>();
        /// <summary>
        /// Filled by the worker after each download and drained by Update on the main thread, so
        /// callbacks never run on the worker.
        /// </summary>
        private Queue<KeyValuePair<NotiData, Action<NotiData>>> results = new Queue<KeyValuePair<NotiData, Action<NotiData>>>();

        /// <summary>
        /// 添加到事件队列
        /// </summary>
        public void AddEvent(ThreadEvent ev, Action<NotiData> func) {
            lock (m_lockObj) {
                // The check sits inside the lock so two callers racing on the first event cannot
                // start two workers.
                if (thread == null) {
                    thread = new Thread(OnUpdate);
                    thread.IsBackground = true;
                    thread.Start();
                }
                events.Enqueue(new KeyValuePair<ThreadEvent, Action<NotiData>>(ev, func));
                // Wakes the worker if it is blocked in Wait; it resumes only after AddEvent leaves
                // the lock block.
                Monitor.Pulse(m_lockObj);
            }
        }

        void OnUpdate() {
            while (true) {
                KeyValuePair<ThreadEvent, Action<NotiData>> e;
                lock (m_lockObj) {
                    // A loop rather than an if, so a woken worker rechecks the queue and waits
                    // again if it is still empty.
                    while (events.Count == 0) {
                        Monitor.Wait(m_lockObj);
                    }
                    e = events.Dequeue();
                }
                // The work runs outside the lock, so AddEvent and Update are not held up while a
                // file transfers. Keys other than UPDATE_DOWNLOAD are dropped with no callback.
                try {
                    switch (e.Key.Key) {
                        case NotiConst.UPDATE_DOWNLOAD:     //下载文件
                            OnDownloadFile(e.Key.evParams, e.Value);
                            break;
                    }
                } catch (Exception ex) {
                    // Only the message is logged. A failed download enqueues no result, so its
                    // callback is never called.
                    Debug.LogError(ex.Message);
                }
            }
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        void OnDownloadFile(List<object> evParams, Action<NotiData> func) {
            // evParams[0] is the url and evParams[1] the destination path; with fewer entries this
            // throws, and OnUpdate logs it.
            string url = evParams[0].ToString();
            string file = evParams[1].ToString();
            using (WebClient client = new WebClient()) {
                client.DownloadFile(new Uri(url), file);
            }
            lock (m_lockObj) {
                results.Enqueue(new KeyValuePair<NotiData, Action<NotiData>>(new NotiData(NotiConst.UPDATE_DOWNLOAD, file), func));
            }
        }

        void Update() {
            while (true) {
                KeyValuePair<NotiData, Action<NotiData>> r;
                lock (m_lockObj) {
                    // Returns once the queue is empty, so results added during this loop can still
                    // run in the same frame.
                    if (results.Count == 0) return;
                    r = results.Dequeue();
                }
                // The callback runs outside the lock, so it may call AddEvent without waiting on
                // the worker.
                r.Value(r.Key);
            }
        }
    }
}
