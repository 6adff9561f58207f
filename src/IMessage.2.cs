/*
 * Contract for a named message that carries a settable body and type.
 */
using System;

public interface IMessage
{
    string Name { get; }

    object Body { get; set; }

    string Type { get; set; }

    string ToString();
}
