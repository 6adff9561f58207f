/*
 * A static event hub and the small types it passes around. EventCenter keeps one shared
 * EventDispatcher: listeners register under integer ids, EEvent values are cast to int first, and
 * each SendEvent overload hands an Event to that dispatcher. Event carries an id and an untyped
 * payload. EPPathfingding holds a pathfinding target in which -1 marks an unset id. EventListener
 * pairs a listener object with its callback.
 */
namespace ActClient
{
    public class EventCenter
    {
        /// <summary>
        /// Created when the type initializes, so AddEventListener and SendEvent work without Init,
        /// which does nothing.
        /// </summary>
        static EventDispatcher _dispatcher = new EventDispatcher();

        public EventCenter()
        {
            
        }

        public static void Init()
        {
            
        }

        public static void Destroy()
        {
            // Only clears the dispatcher; the field is not replaced, so listeners can be
            // registered again after Destroy.
            _dispatcher.Clear();
        }

        public static void AddEventListener(int evtId, EventCallback listener)
        {
            _dispatcher.RegisterEventListener(evtId, listener);
        }

        /// <summary>
        /// Casting to int means a listener added through an EEvent overload is reached by int ids
        /// with the same numeric value, and the reverse.
        /// </summary>
        public static void AddEventListener(EEvent evtId, EventCallback listener)
        {
            _dispatcher.RegisterEventListener((int)evtId, listener);
        }

        public static void RemoveEventListener(int evtId, EventCallback listener)
        {
            _dispatcher.UnRegisterEventListener(evtId, listener);
        }

        public static void RemoveEventListener(EEvent evtId, EventCallback listener)
        {
            _dispatcher.UnRegisterEventListener((int)evtId, listener);
        }

        /// <summary>
        /// Registers an owner object and a callback together; the three-argument
        /// RemoveEventListener passes the same pair through.
        /// </summary>
        public static void AddEventListener(EEvent evtId, IEventListener listener, EventCallback callback)
        {
            _dispatcher.RegisterEventListener((int)evtId, listener, callback);
        }

        public static void RemoveEventListener(EEvent evtId, IEventListener listener, EventCallback callback)
        {
            _dispatcher.UnRegisterEventListener((int)evtId, listener, callback);
        }

        public static void SendEvent(Event evt)
        {
            _dispatcher.DispatchEvent(evt);
        }

        public static void SendEvent(EEvent evtId, object data)
        {
            // Uses the Event(EEvent, object) constructor, which does the int cast itself.
            _dispatcher.DispatchEvent(new Event(evtId, data));
        }

        public static void SendEvent(EEvent evtId)
        {
            // Uses the id-only constructor, so listeners see Data as null; this is the same as
            // SendEvent(evtId, null).
            Event evt = new Event((int)evtId);
            _dispatcher.DispatchEvent(evt);
        }
    }

    /// <summary>
    /// A read-only id and payload pair; default(Event) has id 0 and null data.
    /// </summary>
    public struct Event
    {
        int _id;
        object _data;
        public Event(int id, object data)
        {
            _id = id;
            _data = data;
        }

        public Event (int id)
        {
            _id = id;
            _data = null;
        }

        public Event(EEvent id, object data = null)
        {
            _id = (int)id;
            _data = data;
        }

        public int id
        {
            get
            {
                return _id;
            }
        }

        public object Data
        {
            get
            {
                return _data;
            }
        }

        /// <summary>
        /// This is a plain cast, so the payload must really be a T. A boxed int read as long throws
        /// InvalidCastException, and null read as a non-nullable value type throws
        /// NullReferenceException.
        /// </summary>
        public T GetData<T>()
        {
            return (T)_data;
        }
    }

    /// <summary>
    /// Setters other than SetPos(..., false) call Reset first, so only one kind of target is set at
    /// a time.
    /// </summary>
    public class EPPathfingding
    {
        public int trackId = -1;
        public int questId = -1;
        public long entityId = -1;
        public int sceneId = -1;
        public UnityEngine.Vector3 pos;
        public bool clicked = false;
        /// <summary>
        /// The default arrival distance; Reset and SetEntityId restore it.
        /// </summary>
        public float arriveDist = 0.6f;

        public EPPathfingding()
        {
            Reset();
        }

        public void Reset()
        {
            questId = -1;
            trackId = -1;
            entityId = -1;
            sceneId = -1;
            pos = UnityEngine.Vector3.zero;
            clicked = false;
            arriveDist = 0.6f;
        }

        public void CopyFrom(EPPathfingding rhs)
        {
            questId = rhs.questId;
            trackId = rhs.trackId;
            entityId = rhs.entityId;
            sceneId = rhs.sceneId;
            // Vector3 is a struct, so the position is copied by value and later changes to rhs do
            // not reach this object.
            pos = rhs.pos;
            clicked = rhs.clicked;
            arriveDist = rhs.arriveDist;
        }

        public void SetEntityId(long id, float arriveDist = 0.6f)
        {
            Reset();
            entityId = id;
            this.arriveDist = arriveDist;
        }

        /// <summary>
        /// Works like SetEntityId but also sets clicked, so IsClickedEntity returns true
        /// afterwards.
        /// </summary>
        public void ClickEntity(long id, float arriveDist)
        {
            Reset();
            entityId = id;
            clicked = true;
            this.arriveDist = arriveDist;
        }

        public void SetQuestTrackId(int qid, int tid)
        {
            Reset();
            questId = qid;
            trackId = tid;
        }

        public void SetTrackId(int tid)
        {
            Reset();
            trackId = tid;
        }

        /// <summary>
        /// With bReset false the ids stay set. For example, after SetTrackId(5), SetPos(3, p,
        /// false) leaves trackId 5 and sets sceneId 3, so both IsValidTrackId and IsValidPos are
        /// true.
        /// </summary>
        public void SetPos(int sid, UnityEngine.Vector3 p, bool bReset)
        {
            if (bReset)
            {
                Reset();
            }
            sceneId = sid;
            pos = p;
        }

        public bool IsValidQuestId()
        {
            return questId != -1;
        }

        public bool IsValidTrackId()
        {
            return trackId != -1;
        }

        public bool IsValidEntityId()
        {
            return entityId != -1;
        }

        public bool IsClickedEntity()
        {
            return entityId != -1 && clicked == true;
        }

        /// <summary>
        /// Judged by sceneId alone, so a position of Vector3.zero still counts as valid.
        /// </summary>
        public bool IsValidPos()
        {
            return sceneId != -1;
        }

        public bool IsValid()
        {
            // True when any one target is set; a new or reset instance returns false.
            return IsValidQuestId() || IsValidTrackId() || IsValidEntityId() || IsValidPos();
        }
    }

    public struct EventListener
    {
        public IEventListener listener;
        public EventCallback callback;

        public EventListener(IEventListener l, EventCallback c)
        {
            listener = l;
            callback = c;
        }
        
    }
}
