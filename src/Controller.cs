/*
 * Runs commands for messages: a registered command type is created and executed with the message;
 * otherwise the views registered for the message name receive it.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Each message name maps to at most one command type. A view can list many names, and several
/// views can list the same name.
/// </summary>
public class Controller : IController {
    protected IDictionary<string, Type> m_commandMap = new Dictionary<string, Type>();
    protected IDictionary<IView, List<string>> m_viewCmdMap = new Dictionary<IView, List<string>>();

    /// <summary>
    /// A registered command wins over views. A new command instance is created for every message,
    /// which needs a parameterless constructor, and views listening for that name are then skipped.
    /// Otherwise every view whose list holds the name receives it, in dictionary order. OnMessage
    /// must not register or remove views while this loop runs.
    /// </summary>
    public virtual void ExecuteCommand(IMessage note) {
        Type commandType = null;
        if (m_commandMap.TryGetValue(note.Name, out commandType)) {
            ICommand command = (ICommand)Activator.CreateInstance(commandType);
            command.Execute(note);
            return;
        }
        foreach (var de in m_viewCmdMap) {
            if (de.Value.Contains(note.Name)) {
                de.Key.OnMessage(note);
            }
        }
    }

    public virtual void RegisterCommand(string commandName, Type commandType) {
        // Registering an existing name replaces its type.
        m_commandMap[commandName] = commandType;
    }

    public virtual void RegisterViewCommand(IView view, string[] commandNames) {
        List<string> list = null;
        if (!m_viewCmdMap.TryGetValue(view, out list)) {
            list = new List<string>();
            m_viewCmdMap.Add(view, list);
        }
        foreach (string name in commandNames) {
            // Duplicate names are skipped, so a view gets each message once.
            if (!list.Contains(name)) list.Add(name);
        }
    }

    public virtual bool HasCommand(string commandName) {
        return m_commandMap.ContainsKey(commandName);
    }

    public virtual void RemoveCommand(string commandName) {
        m_commandMap.Remove(commandName);
    }

    public virtual void RemoveViewCommand(IView view, string[] commandNames) {
        List<string> list = null;
        if (!m_viewCmdMap.TryGetValue(view, out list)) return;
        foreach (string name in commandNames) {
            list.Remove(name);
        }
        // A view whose list becomes empty is dropped from the map.
        if (list.Count == 0) {
            m_viewCmdMap.Remove(view);
        }
    }
}
