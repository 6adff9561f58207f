/*
 * Groups a UdpClient, remote endpoint, counter and fixed 1024-byte buffer.
 */
using System.Net;
using System.Net.Sockets;

/// <summary>
/// UDP接收状态
/// </summary>
public class UdpState
{
	public const int BufferSize = 1024;
	public UdpClient udpClient;
	public IPEndPoint ipEndPoint;
	public int counter;
	public byte[] buffer = new byte[BufferSize];
}
