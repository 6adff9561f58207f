/*
 * Hands network messages to the Lua "Network" module: the receiving thread queues each message with
 * AddEvent, and Update passes them on in order on the main thread.
 */
using System.Collections.Generic;
using UnityEngine;

namespace LuaFramework {
    public class NetworkManager : Manager {
        static readonly object m_lockObject = new object();
        static Queue<KeyValuePair<int, ByteBuffer>> mEvents = new Queue<KeyValuePair<int, ByteBuffer>>();

        public void OnInit() {
            Util.CallMethod("Network", "Start");
        }

        public void Unload() {
            Util.CallMethod("Network", "Unload");
        }

        ///------------------------------------------------------------------------------------
        public static void AddEvent(int _event, ByteBuffer data) {
            lock (m_lockObject) {
                mEvents.Enqueue(new KeyValuePair<int, ByteBuffer>(_event, data));
            }
        }

        /// <summary>
        /// 交给Lua处理网络消息
        /// </summary>
        void Update() {
            while (true) {
                KeyValuePair<int, ByteBuffer> _event;
                lock (m_lockObject) {
                    if (mEvents.Count == 0) return;
                    _event = mEvents.Dequeue();
                }
                Util.CallMethod("Network", "OnSocket", _event.Key, _event.Value);
            }
        }
    }
}
