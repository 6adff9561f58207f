/*
 * Runs commands for messages: a registered command type is created and executed with the message;
 * otherwise the views registered for the message name receive it.
 */
using System;
using System.Collections.Generic;

public class Controller : IController {
    protected IDictionary<string, Type> m_commandMap = new Dictionary<string, Type>();
    protected IDictionary<IView, List<string>> m_viewCmdMap = new Dictionary<IView, List<string>>();
    protected readonly object m_syncRoot = new object();

    public virtual void ExecuteCommand(IMessage note) {
        Type commandType = null;
        List<IView> views = null;
        lock (m_syncRoot) {
            if (m_commandMap.ContainsKey(note.Name)) {
                commandType = m_commandMap[note.Name];
            } else {
                views = new List<IView>();
                foreach (var de in m_viewCmdMap) {
                    if (de.Value.Contains(note.Name)) {
                        views.Add(de.Key);
                    }
                }
            }
        }
        if (commandType != null) {
            object commandInstance = Activator.CreateInstance(commandType);
            if (commandInstance is ICommand) {
                ((ICommand)commandInstance).Execute(note);
            }
        }
        if (views != null) {
            for (int i = 0; i < views.Count; i++) {
                views[i].OnMessage(note);
            }
        }
    }

    public virtual void RegisterCommand(string commandName, Type commandType) {
        lock (m_syncRoot) {
            m_commandMap[commandName] = commandType;
        }
    }

    public virtual void RegisterViewCommand(IView view, string[] commandNames) {
        lock (m_syncRoot) {
            List<string> list = null;
            if (!m_viewCmdMap.TryGetValue(view, out list)) {
                list = new List<string>();
                m_viewCmdMap.Add(view, list);
            }
            foreach (string name in commandNames) {
                if (!list.Contains(name)) list.Add(name);
            }
        }
    }

    public virtual bool HasCommand(string commandName) {
        lock (m_syncRoot) {
            return m_commandMap.ContainsKey(commandName);
        }
    }

    public virtual void RemoveCommand(string commandName) {
        lock (m_syncRoot) {
            m_commandMap.Remove(commandName);
        }
    }

    public virtual void RemoveViewCommand(IView view, string[] commandNames) {
        lock (m_syncRoot) {
            List<string> list = null;
            if (!m_viewCmdMap.TryGetValue(view, out list)) return;
            foreach (string name in commandNames) {
                list.Remove(name);
            }
            if (list.Count == 0) {
                m_viewCmdMap.Remove(view);
            }
        }
    }
}
