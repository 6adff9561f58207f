/*
 * Lists two causes of a dropped network connection: an exception or a disconnect.
 */
using System;

public enum DisType
{
    Exception,
    Disconnect
}
