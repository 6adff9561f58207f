/*
 * Front of the framework: commands are registered and run through the controller, and the managers
 * live as components on the "GameManager" object, kept by name for GetManager.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class Facade {
    protected IController m_controller;
    /// <summary>
    /// Found lazily by AppGameManager; Unity's overloaded null check also treats a destroyed object
    /// as null, so it is searched for again.
    /// </summary>
    GameObject m_GameManager;
    /// <summary>
    /// Keyed by the caller's string rather than by T, so each name holds one component.
    /// </summary>
    Dictionary<string, object> m_Managers = new Dictionary<string, object>();

    GameObject AppGameManager {
        get {
            if (m_GameManager == null) {
                m_GameManager = GameObject.Find("GameManager");
            }
            return m_GameManager;
        }
    }

    /// <summary>
    /// InitFramework is virtual and runs here, so an override executes before a subclass
    /// constructor body.
    /// </summary>
    protected Facade() {
        InitFramework();
    }

    protected virtual void InitFramework() {
        m_controller = new Controller();
    }

    public virtual void RegisterCommand(string commandName, Type commandType) {
        m_controller.RegisterCommand(commandName, commandType);
    }

    /// <summary>
    /// Names are removed in the order given; an empty call removes nothing.
    /// </summary>
    public void RemoveMultiCommand(params string[] commandName) {
        for (int i = 0; i < commandName.Length; i++) {
            m_controller.RemoveCommand(commandName[i]);
        }
    }

    public void SendMessageCommand(string message, object body = null) {
        m_controller.ExecuteCommand(new Message(message, body));
    }

    /// <summary>
    /// 添加管理器
    /// </summary>
    public T AddManager<T>(string typeName) where T : Component {
        object result = null;
        // Repeating a known name returns the stored component instead of adding another; the cast
        // throws if that component is not a T.
        m_Managers.TryGetValue(typeName, out result);
        if (result != null) {
            return (T)result;
        }
        T c = AppGameManager.AddComponent<T>();
        m_Managers.Add(typeName, c);
        return c;
    }

    /// <summary>
    /// 获取管理器
    /// </summary>
    public T GetManager<T>(string typeName) where T : class {
        object manager = null;
        m_Managers.TryGetValue(typeName, out manager);
        // Yields null both for an unknown name and for a manager that is not a T.
        return manager as T;
    }
}
