/*
 * Asynchronous TCP client that moves from CLOSED to CONNECTING to ESTABLISHED. Connect resolves
 * the host and calls BeginConnect. On success onSocketConnected raises connectedCallback and
 * starts a receive loop: each completed receive feeds LengthMessageIdCodec, which raises
 * packetReceivedCallback once per complete frame, and then posts the next receive. These callbacks
 * run on the socket's completion threads, not on Unity's main thread. SendPacket and
 * SendEmptyPacket write the codec's 8-byte length-and-id header. SendMessage writes an 11-byte
 * header with a checksum byte and XORs the whole frame. Reset replaces the socket so Connect can
 * be called again.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Net;
using System.Text;
using ProtoBuf;


namespace ActClient.Net
{
	/// <summary>
	/// TCP客户端
	/// </summary>
	public class TcpClient
	{
		/// <summary>
		/// 初始化TCP客户端
		/// </summary>
		/// <param name="connectedCallback">连接成功回调</param>
		/// <param name="closedCallback">关闭连接回调</param>
		/// <param name="packetReceivedCallback">收到数据回调</param>
		public TcpClient(Action connectedCallback, Action closedCallback, Action<int, byte[], int> packetReceivedCallback, Action<string> errorCallback)
		{
			this.state = TCP_CLIENT_STATE.CLOSED;
			this.socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			this.codec = new LengthMessageIdCodec(packetReceivedCallback);
			this.connectedCallback = connectedCallback;
			this.closedCallback = closedCallback;
			this.errorCallback = errorCallback;
		}

		/// <summary>
		/// 连接到服务器
		/// </summary>
		/// <param name="ip">IP</param>
		/// <param name="port">端口</param>
		public void Connect(string ip, int port)
		{
			if (state != TCP_CLIENT_STATE.CLOSED)
			{
				// Only a CLOSED client may connect, so a repeated call while connecting or
				// connected does nothing.
				return;
			}

			try
			{
				// Accepts either a host name or an IP literal and uses the first resolved address.
				IPAddress[] ips = Dns.GetHostAddresses(ip);
				IPEndPoint endp = new IPEndPoint(ips[0], port);

				socket.NoDelay = true;
				// 先置状态: 回调可能在BeginConnect返回前就已置为ESTABLISHED
				state = TCP_CLIENT_STATE.CONNECTING;
				// Drops any partly parsed frame left from an earlier connection.
				codec.Reset();
				socket.BeginConnect(endp, new AsyncCallback(onSocketConnected), null);
			
			}
			catch (Exception e)
			{
				errorCallback(string.Format("connect error = {0}", e.Message));
			}

		}

		/// <summary>
		/// 发送二进制数据
		/// </summary>
		/// <param name="data">二进制数据</param>
		public void SendBytes(byte[] data)
		{
			doSendBytes(data, 0, data.Length);
		}

		/// <summary>
		/// 发送Json消息
		/// </summary>
		/// <param name="messageId">协议号</param>
		/// <param name="message">Json消息内容</param>
		public void SendMessage(short messageId, string message)
		{
			if (state != TCP_CLIENT_STATE.ESTABLISHED) { return; }

			byte[] tmp = new UTF8Encoding().GetBytes(message);
			// Layout: 4-byte length, 2-byte message id, 1 check byte, 4-byte time, then the UTF-8
			// text; the length field holds text length + 7, which is the frame size minus the
			// length field itself.
			byte[] data = new byte[tmp.Length + 11];

			Array.Copy(ToBytes(tmp.Length + 7), 0, data, 0, 4);
			Array.Copy(ToBytes(messageId), 0, data, 4, 2);

			// Whole seconds elapsed since the fixed reference time built here, taken from the
			// local clock.
			int time = (int)((DateTime.Now.Ticks - new DateTime(1970, 1, 1, 8, 0, 0).Ticks) / 10000000);
			// 校验信息
			byte[] bTime = ToBytes(time);
			CRC32 crc32Cal = new CRC32();
			crc32Cal.update(bTime);
			crc32Cal.update(tmp);
			uint calResult = crc32Cal.getValue() % 255;
			uint v = (uint)(messageId % 255);
			// The CRC of the time bytes followed by the text is reduced mod 255, XORed with
			// messageId mod 255, and its top bit is flipped; for a CRC residue of 10 and id 3 this
			// gives (10^3)^128 = 137, and only the low byte is stored.
			int lengthVerify = (int)(calResult ^ v) ^ (1 << 7);

			Array.Copy(ToBytes(lengthVerify), 0, data, 6, 1);
			Array.Copy(bTime, 0, data, 7, 4);//时间

			Array.Copy(tmp, 0, data, 11, tmp.Length);
			// Runs after every field is written, so the header and the text are both XORed with
			// the same single-byte key.
			welsarexEncrypt(data, 0, data.Length);
			doSendBytes(data, 0, data.Length);
		}

		/// <summary>
		/// 发送一条消息
		/// </summary>
		/// <param name="messageId">消息协议号</param>
		/// <param name="packet">数据体</param>
		public void SendPacket<T>(int messageId, T packet)
		{		
			using (var ms = new MemoryStream())
			{
				try
				{
					Serializer.Serialize(ms, packet);
					// GetBuffer can return an array longer than the data, so the copy below uses
					// ms.Length.
					byte[] packetBuffer = ms.GetBuffer();

					int packetLength = (int)ms.Length;
					byte[] data = new byte[packetLength + 8];

					Array.Copy(ToBytes(packetLength + 8), 0, data, 0, 4);
					Array.Copy(ToBytes(messageId), 0, data, 4, 4);
					// Any exception from serializing or sending here is caught and not reported to
					// errorCallback.
					Array.Copy(packetBuffer, 0, data, 8, packetLength);

					doSendBytes(data, 0, data.Length);
				}
				catch (Exception)
				{
				}
			}
		}

		public void SendPacket(int messageId, byte[] buffer)
		{
			if (state != TCP_CLIENT_STATE.ESTABLISHED)
			{
				return;
			}

			try
			{
				// The buffer carries its own payload length as a little-endian int in its first 4
				// bytes, with the payload starting at offset 4.
				int packetLength = buffer[0] | buffer[1] << 8 | buffer[2] << 16 | buffer[3] << 24;
				byte[] data = new byte[packetLength + 8];

				Array.Copy(ToBytes(packetLength + 8), 0, data, 0, 4);
				Array.Copy(ToBytes(messageId), 0, data, 4, 4);
				Array.Copy(buffer, 4, data, 8, packetLength);

				doSendBytes(data, 0, data.Length);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		///发送空包
		/// </summary>
		/// <param name="messageId">协议号</param>
		public void SendEmptyPacket(int messageId)
		{
			if (state != TCP_CLIENT_STATE.ESTABLISHED) { return; }

			byte[] data = new byte[8];

			// A bare header whose length is 8, which the codec delivers as an empty payload.
			Array.Copy(ToBytes(8), 0, data, 0, 4);
			Array.Copy(ToBytes(messageId), 0, data, 4, 4);

			doSendBytes(data, 0, data.Length);
		}

		private void doSendBytes(byte[] data, int offset, int length)
		{
			try
			{
				socket.BeginSend(data, 0, data.Length, SocketFlags.None, new AsyncCallback(onSocketDataSent), null);
			}
			catch (Exception e)
			{
				errorCallback(string.Format("error occurs in doSendBytes. message={0}", e.Message));
			}
		}

		public void Close()
		{
			// The callbacks are cleared before the state check, so even an already closed client
			// stops raising them.
			connectedCallback = null;
			closedCallback = null;
			errorCallback = null;
			if (state == TCP_CLIENT_STATE.CLOSED)
			{
				return;
			}

			socket.Close();
			state = TCP_CLIENT_STATE.CLOSED;
		}

		public void Reset()
		{
			this.state = TCP_CLIENT_STATE.CLOSED;
			socket.Close();
			// A closed Socket cannot connect again, so a new one is made; with the state back to
			// CLOSED, Connect will accept a new call.
			socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			codec.Reset();
		}

		private void tryReceiveData()
		{
			if (state != TCP_CLIENT_STATE.ESTABLISHED) { return; }

			try
			{
				// Each receive gets a new 4096-byte buffer, passed as AsyncState so the completion
				// handler can find it.
				byte[] receiveBuffer = new byte[RECEIVE_BUFFER_SIZE];
				socket.BeginReceive(receiveBuffer, 0, receiveBuffer.Length, SocketFlags.None, new AsyncCallback(onSocketDataReceived), receiveBuffer);
			}
			catch
			{
				errorCallback("tryReceiveData");
			}
		}

		private void onSocketConnected(IAsyncResult asyncResult)
		{
			try
			{
				// EndConnect throws if the connection failed, which skips the ESTABLISHED state
				// and reports through errorCallback.
				socket.EndConnect(asyncResult);

				state = TCP_CLIENT_STATE.ESTABLISHED;
				connectedCallback();

				tryReceiveData();
			}
			catch (Exception)
			{
				if (errorCallback != null) errorCallback("远程服务器无响应");
			}
		}

		private void onSocketDataReceived(IAsyncResult asyncResult)
		{
			try
			{
				byte[] receiveBuffer = (byte[])asyncResult.AsyncState;
				int receivedSize = socket.EndReceive(asyncResult);
				// Zero bytes means the peer closed the connection, which ends the receive loop.
				if (receivedSize > 0)
				{
					codec.Feed(receiveBuffer, receivedSize);
					tryReceiveData();
				}
				else
				{
					socket.Close();
					state = TCP_CLIENT_STATE.CLOSED;
					closedCallback();
				}
			}
			catch (Exception e)
			{
				if (errorCallback != null) errorCallback(string.Format("error occurs in onSocketDataReceived. message={0}", e.Message));
			}
		}

		private void onSocketDataSent(IAsyncResult asyncResult)
		{
			try
			{
				int bytesSent = socket.EndSend(asyncResult);

			}
			catch (Exception)
			{
				if (errorCallback != null) errorCallback("onSocketDataSent");
			}
		}

		private void welsarexEncrypt(byte[] bytes, int offset, int size)
		{
			#region 取密钥
			
			byte key = 0;
			byte[] loginkey = ToBytes(30336092);
			for (int i = 0; i < loginkey.Length; i++)
			{
				// The key is the byte sum of the constant's four little-endian bytes, wrapping
				// modulo 256.
				key += loginkey[i];
			}
			
			#endregion
			
			for (int i = offset; i < offset + size; ++i)
			{
				bytes[i] ^= (byte)(key);
			}
		}

		public static byte[] ToBytes(int value)
		{
			// Little-endian byte order: 0x01020304 becomes {0x04, 0x03, 0x02, 0x01}.
			byte[] targets = new byte[4];
			targets[0] = (byte)value;
			targets[1] = (byte)(value >> 8);
			targets[2] = (byte)(value >> 16);
			targets[3] = (byte)(value >> 24);
			return targets;
		}

		/// <summary>
		/// socket对象
		/// </summary>
		private Socket socket;

		/// <summary>
		/// 解析包
		/// </summary>
		private LengthMessageIdCodec codec;

		/// <summary>
		/// 接收缓存
		/// </summary>
		private const int RECEIVE_BUFFER_SIZE = 4096;

		/// <summary>
		/// TCP客户端的状态
		/// </summary>
		private TCP_CLIENT_STATE state;

		/// <summary>
		/// 连接成功回调
		/// </summary>
		private Action connectedCallback;

		/// <summary>
		/// 关闭连接回调
		/// </summary>
		private Action closedCallback;

		/// <summary>
		/// 错误回调
		/// </summary>
		private Action<string> errorCallback;
	}
}
