/*
 * Lists TCP client connection states; CLOSED is zero, so a default value means closed.
 */
using UnityEngine;
using System.Net.Sockets;

namespace ActClient.Net
{
    internal enum TCP_CLIENT_STATE
    {
        CLOSED = 0,

        CONNECTING,

        ESTABLISHED,
    }
}
