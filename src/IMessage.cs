using UnityEngine;
using System;


public interface IMessage {

    /// <summary>
    /// the name of the message
    /// </summary>
    string Name { get; }

    /// <summary>
    /// the body of the message
    /// </summary>
    object Body { get; set; }

    /// <summary>
    /// the type of the message
    /// </summary>
    string Type { get; set; }
}
