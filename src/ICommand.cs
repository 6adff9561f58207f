/*
 * A contract for an object that is run with an IMessage.
 */
using UnityEngine;

public interface ICommand {
    void Execute(IMessage message);
}
