/*
 * Contract for routing messages to commands: command types register under message names, views
 * register for command names, and ExecuteCommand dispatches a message.
 */
using System;

public interface IController
{
    void RegisterCommand(string messageName, Type commandType);

    void RegisterViewCommand(IView view, string[] commandNames);

    void ExecuteCommand(IMessage message);

    void RemoveCommand(string messageName);

    void RemoveViewCommand(IView view, string[] commandNames);

    bool HasCommand(string messageName);
}
