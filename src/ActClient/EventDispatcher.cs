/*
 * Keeps listeners by event id and calls them when an event with that id is dispatched. A listener
 * registered with an owner is called only while the owner says it is valid.
 */
using System.Collections.Generic;

namespace ActClient
{
    public class EventDispatcher
    {
        Dictionary<int, List<EventListener>> _listeners = new Dictionary<int, List<EventListener>>();

        public void RegisterEventListener(int evtId, EventCallback callback)
        {
            RegisterEventListener(evtId, null, callback);
        }

        public void RegisterEventListener(int evtId, IEventListener listener, EventCallback callback)
        {
            List<EventListener> list;
            if (!_listeners.TryGetValue(evtId, out list))
            {
                list = new List<EventListener>();
                _listeners.Add(evtId, list);
            }
            list.Add(new EventListener(listener, callback));
        }

        public void UnRegisterEventListener(int evtId, EventCallback callback)
        {
            UnRegisterEventListener(evtId, null, callback);
        }

        public void UnRegisterEventListener(int evtId, IEventListener listener, EventCallback callback)
        {
            List<EventListener> list;
            if (!_listeners.TryGetValue(evtId, out list))
            {
                return;
            }
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].listener == listener && list[i].callback == callback)
                {
                    list.RemoveAt(i);
                    break;
                }
            }
        }

        public void DispatchEvent(Event evt)
        {
            List<EventListener> list;
            if (!_listeners.TryGetValue(evt.id, out list))
            {
                return;
            }
            // a copy, so a callback may register or remove listeners
            EventListener[] current = list.ToArray();
            for (int i = 0; i < current.Length; i++)
            {
                if (current[i].listener == null || current[i].listener.isValidEventListener)
                {
                    current[i].callback(evt);
                }
            }
        }

        public void Clear()
        {
            _listeners.Clear();
        }
    }
}
