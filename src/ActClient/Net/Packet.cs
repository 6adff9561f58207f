using ProtoBuf;

namespace ActClient.Net
{
	/// <summary>
	/// 协议包
	/// </summary>
	public class Packet
	{
		/// <summary>
		/// 初始化协议包
		/// </summary>
		/// <param name="msgId">协议号</param>
		/// <param name="msg">协议内容</param>
		public Packet(int msgId, object msg)
		{
			MsgId = msgId;
			Msg = msg;
		}
		
		/// <summary>
		/// 协议号
		/// </summary>
		/// <value>The message identifier.</value>
		public int MsgId
		{
			get;
			private set;
		}

		/// <summary>
		/// 协议内容
		/// </summary>
		/// <value>The msg.</value>
		public object Msg
		{
			get;
			private set;
		}
	}
}
