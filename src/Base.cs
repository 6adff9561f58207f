/*
 * Base of every manager and view component: each property fetches the manager of that name from
 * the app facade the first time it is read.
 */
using UnityEngine;
using LuaFramework;

/// <summary>
/// Each cached field stays null until its property is first read. A null result from the facade is
/// not stored, so the lookup runs again on the next read until a manager is returned.
/// </summary>
public class Base : MonoBehaviour {
    private AppFacade m_Facade;
    private LuaManager m_LuaMgr;
    private ResourceManager m_ResMgr;
    private NetworkManager m_NetMgr;
    private SoundManager m_SoundMgr;
    private EffectManager m_EffMgr;
    private ThreadManager m_ThreadMgr;
    private EntryLoader m_EntryLoader;

    /// <summary>
    /// Every manager property goes through this one facade reference, which is read from
    /// AppFacade.Instance once and then reused.
    /// </summary>
    protected AppFacade facade {
        get {
            if (m_Facade == null) {
                m_Facade = AppFacade.Instance;
            }
            return m_Facade;
        }
    }

    protected LuaManager LuaManager {
        get {
            if (m_LuaMgr == null) {
                // The lookup key is this string, not the type name, so the manager must be
                // registered under exactly this key.
                m_LuaMgr = facade.GetManager<LuaManager>("LuaScriptMgr");
            }
            return m_LuaMgr;
        }
    }

    protected ResourceManager ResManager {
        get {
            if (m_ResMgr == null) {
                m_ResMgr = facade.GetManager<ResourceManager>("ResourceManager");
            }
            return m_ResMgr;
        }
    }

    protected NetworkManager NetManager {
        get {
            if (m_NetMgr == null) {
                m_NetMgr = facade.GetManager<NetworkManager>("NetworkManager");
            }
            return m_NetMgr;
        }
    }

    protected SoundManager SoundManager {
        get {
            if (m_SoundMgr == null) {
                m_SoundMgr = facade.GetManager<SoundManager>("SoundManager");
            }
            return m_SoundMgr;
        }
    }

    protected EffectManager EffManager {
        get {
            if (m_EffMgr == null) {
                m_EffMgr = facade.GetManager<EffectManager>("EffectManager");
            }
            return m_EffMgr;
        }
    }

    protected ThreadManager ThreadManager {
        get {
            if (m_ThreadMgr == null) {
                m_ThreadMgr = facade.GetManager<ThreadManager>("ThreadManager");
            }
            return m_ThreadMgr;
        }
    }

    protected EntryLoader EntryLoader {
        get {
            if (m_EntryLoader == null) {
                m_EntryLoader = facade.GetManager<EntryLoader>("EntryLoader");
            }
            return m_EntryLoader;
        }
    }
}
