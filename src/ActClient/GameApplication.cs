/*
 * A singleton that handles the client's server selection, platform login and TCP connection.
 * RequesServerList reads saved server ids from user.txt and then requests the server list over
 * HTTP; a good reply leads to a notice request, and replies are parsed as JSON. Init must run
 * before Connect, Reset or script handler registration, because it creates the packet queue, the
 * TcpClient and the deserializer table. TcpClient callbacks only set flags. Update drains queued
 * packets into this instance's dispatcher and then turns those flags into onConnected,
 * onConnectedError and onConnectClose calls.
 */
using System;
using System.Collections.Generic;
using System.IO;

using ActClient.Net;
using LuaFramework;

namespace ActClient
{
    public class GameApplication
    {
        /// <summary>
        /// Read again on every access, so each HTTP request uses whatever URL the entry loader
        /// returns at that moment.
        /// </summary>
        private static string _serverCenter { get { return LuaHelper.GetEntryLoader().GetUrl(200); } }
        private const string _channel = "xm";
        private const string _appId = "YOUR_APP_ID";

        /// <summary>
        /// Created on the first Instance access. The constructor has no modifier, so it is private,
        /// and Instance is the only way to get an object.
        /// </summary>
        private static GameApplication _inst;

        /// <summary>
        /// Filled by OnServerListCallBack; its order changes only when the ServerList getter sorts
        /// it.
        /// </summary>
        private List<ServerData> _serverList = new List<ServerData>();
        /// <summary>
        /// Ids kept in file order. RecordServerId only appends, so the last entry is the newest
        /// recorded id.
        /// </summary>
        private List<int> _myServerList = new List<int>();
        private List<NoticeData> _noticeList = new List<NoticeData>();
        private bool _isPlatformLogin = false;

        private string _accountId = string.Empty;
        private string _accessToken = string.Empty;

        /// <summary>
        /// A dispatcher for network messages, separate from EventCenter's static one.
        /// </summary>
        private EventDispatcher _dispatcher = new EventDispatcher();

        GameApplication()
        {

        }

        public static GameApplication Instance
        {
            get
            {
                if(_inst == null)
                {
                    _inst = new GameApplication();
                }

                return _inst;
            }
        }

        public void Init()
        {
            doInitializeRemote();
            registerDeserializers();
        }

        public void Destroy(bool isSelf)
        {
            // While _isSelfClose is set, the close and error callbacks return early and
            // doHandlerNetEvent reports nothing; Connect clears it again.
            _isSelfClose = isSelf;
            doRemoteDestroy();
        }

        public void Update()
        {
            // Each frame, queued messages are dispatched before connection state changes are
            // reported.
            doHandlerMsg();
            doHandlerNetEvent();
        }

        public List<ServerData> ServerList
        {
            get
            {
                // Sorts the internal list in place on every read, by ascending index with nulls
                // last, and returns that same list rather than a copy.
                _serverList.Sort(ComareByIndex);

                return _serverList;
            }
        }

        public List<int> MyServerList
        {
            get
            {
                return _myServerList;
            }
        }

        public List<NoticeData> NoticeList
        {
            get
            {
                return _noticeList;
            }
        }

        public string AccountId
        {
            get
            {
                return _accountId;
            }
        }

        public string AccessToken
        {
            get
            {
                return _accessToken;
            }
        }

        public bool IsPlatformLogin
        {
            get
            {
                return _isPlatformLogin;
            }
        }

        public void RequesServerList()
        {
			// The record is cleared first, so a missing user.txt leaves it empty. Each line must
			// parse as an int, or int.Parse throws before the HTTP request is sent.
			_myServerList.Clear();
			string loginfo = Asset.GetPersistentDataPath(true);
			if (File.Exists(loginfo + "/user.txt"))
			{
				UnityEngine.Debug.Log ("读取服务器记录");
				FileInfo file = new FileInfo(loginfo + "/user.txt");
                if (file != null)
                {
                    string line;
                    StreamReader stream = file.OpenText();
                    while((line = stream.ReadLine()) != null)
                    {
                        int serverId = int.Parse(line);
                        _myServerList.Add(serverId);
                    }
                    stream.Close();
                    stream.Dispose();
                }
            }

            // The request returns at once. OnServerListCallBack fills _serverList later, so
            // GetLastServer called right away sees the old list.
            HttpClient.instance.GetMsg(string.Format("{0}/api/server/servers", _serverCenter), null, OnServerListCallBack);
        }


		/// <summary>
		/// Appends serverId only when the file does not already list it. For example, with the file
		/// holding 3 and 7, recording 9 appends 9, while recording 3 writes nothing, so the last
		/// entry stays 7.
		/// </summary>
		public void RecordServerId(int serverId)
		{
			List<int> idList = new List<int> ();
			StreamWriter sw;
			string loginfo = Asset.GetPersistentDataPath(true);
		
				FileInfo fileLogin = new FileInfo (loginfo + "/user.txt");
			
				if (!fileLogin.Exists) {
					sw = fileLogin.CreateText ();
				} else {
					string line;
					StreamReader stream = fileLogin.OpenText ();
					while ((line = stream.ReadLine ()) != null) {
						int id = int.Parse (line);
						idList.Add (id);
					}
					stream.Close ();
					stream.Dispose ();
					sw = fileLogin.AppendText ();
				}

				bool IsSave = false;
				for (int i = 0; i < idList.Count; i++) {
					if (idList [i] == serverId) {
						IsSave = true;
					}
				}
				if (!IsSave) {
					sw.WriteLine (serverId);
				}
				sw.Close ();
				sw.Dispose ();
			
		}

        /// <summary>
        /// A linear search by id that returns null when the id is absent, including before the
        /// server list has arrived.
        /// </summary>
        public ServerData GetServerDate(int serverId)
        {
            int serverCount = _serverList.Count;
            for (int i = 0; i < serverCount; i++)
            {
                if (_serverList[i].id == serverId)
                {
                    return _serverList[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Prefers the last recorded id if it is still in the list. Otherwise it returns
        /// _serverList[0], which has the lowest index only if ServerList has been read since the
        /// list was filled. Returns null when the list is empty.
        /// </summary>
        public ServerData GetLastServer()
        {
            int recordCount = _myServerList.Count;
            if (_myServerList.Count > 0)
            {
                int lastServerId = _myServerList[recordCount - 1];
                ServerData server = GetServerDate(lastServerId);

                if (server != null)
                {
                    return server;
                }
            }


            int serverCount = _serverList.Count;
            if(serverCount > 0)
            {
                return _serverList[0];
            }

            return null;
        }

        /// <summary>
        /// Acts only when data is non-null and msg is "ok", otherwise the old list is kept. Every
        /// field is read as text and parsed; the port goes through short.Parse, so a port above
        /// 32767 throws OverflowException.
        /// </summary>
        private void OnServerListCallBack(object data)
        {
            if (data != null)
            {
                LitJson.JsonData respond = LitJson.JsonMapper.ToObject(data.ToString());
                string msg = respond["msg"].ToString();
                if (msg == "ok")
                {
                    _serverList.Clear();

                    LitJson.JsonData serverArr = respond["resultCode"];
                    LitJson.JsonData statusArr = respond["status"];
                    int countNum = serverArr.Count;
                    for (int i = 0; i < countNum; i++)
                    {
                        string sId = serverArr[i]["id"].ToString();
                        string sIndex = serverArr[i]["index"].ToString();
                        string sIp = serverArr[i]["ip"].ToString();
                        string sName = serverArr[i]["name"].ToString();
                        string sPort = serverArr[i]["port"].ToString();
                        string sState = serverArr[i]["state"].ToString();
                        ServerData server = new ServerData();
                        server.id = int.Parse(sId);
                        server.index = int.Parse(sIndex);
                        server.name = sName;
                        server.ip = sIp;
                        server.port = short.Parse(sPort);
                        server.state = sState;

                        _serverList.Add(server);
                    }

                    // Notices are requested only after a good server list reply.
                    RequestNotice();
                }
            }
        }

        /// <summary>
        /// serverId is sent as the serverIndex parameter, together with the channel, app id, uid
        /// and token.
        /// </summary>
        public void RequestPlatformLogin(int serverId, long uid, string token)
        {
            System.Collections.Generic.Dictionary<string, string> param = new System.Collections.Generic.Dictionary<string, string>();
            param.Add("channel", _channel);
            param.Add("appid", _appId);
            param.Add("uid", uid.ToString());
            param.Add("token", token);
            param.Add("serverIndex", serverId.ToString());
            HttpClient.instance.GetMsg(string.Format("{0}/login/api/login", _serverCenter), param, OnPlatformLogin);
        }

        /// <summary>
        /// On "ok", stores the access token and account id and sets the login flag. Any other msg
        /// clears the flag but keeps the earlier token and id, and null data changes nothing.
        /// </summary>
        private void OnPlatformLogin(object data)
        {
            if (data != null)
            {
                LitJson.JsonData respond = LitJson.JsonMapper.ToObject(data.ToString());
                string message = respond["msg"].ToString();
                if(message == "ok")
                {
                    LitJson.JsonData resultCode = respond["resultCode"];
                    LitJson.JsonData status = respond["status"];

                    _accessToken = resultCode["access_token"].ToString();
                    _accountId = resultCode["account_id"].ToString();

                    _isPlatformLogin = true;
                }
                else
                {
                    _isPlatformLogin = false;
                }
            }
        }

        /// <summary>
        /// The comparison used by List.Sort: nulls go after all others, and the rest sort by
        /// ascending index. For example, indexes 5, null, 2 become 2, 5, null.
        /// </summary>
        private int ComareByIndex(ServerData a, ServerData b)
        {
            if (a == null)
            {
                if (b == null)
                {
                    //相等
                    return 0;
                }
                else
                {
                    //null排在后面
                    return 1;
                }
            }
            else
            {
                //null排在后面
                if (b == null)
                    return -1;
                int r = a.index.CompareTo(b.index);
                //排序时从小到大排序  
                return r;                
            }
        }

        public void RequestNotice()
        {
            UnityEngine.Debug.Log("请求公告信息");
            HttpClient.instance.GetMsg(string.Format("{0}/api/announcement/announcements", _serverCenter), null, OnServerNoticeListCallBack);
        }

        /// <summary>
        /// Expects the same reply shape as the server list. Notices keep the reply's order; order
        /// is parsed but not used for sorting. Literal backslash-n pairs in the title and content
        /// become real newlines.
        /// </summary>
        private void OnServerNoticeListCallBack(object data)
        {
            UnityEngine.Debug.Log("公告信息返回");
            if (data != null)
            {
                LitJson.JsonData respond = LitJson.JsonMapper.ToObject(data.ToString());
                string message = respond["msg"].ToString();
                if (message == "ok")
                {
                    _noticeList.Clear();

                    LitJson.JsonData serverArr = respond["resultCode"];
                    LitJson.JsonData statusArr = respond["status"];
                    int countNum = serverArr.Count;
                    for (int i = 0; i < countNum; i++)
                    {
                        string sId = serverArr[i]["id"].ToString();
                        string sOrder = serverArr[i]["order"].ToString();
                        string sTitle = serverArr[i]["title"].ToString();
                        string sContent = serverArr[i]["content"].ToString();

                        NoticeData notice = new NoticeData();
                        notice.id = sId;
                        notice.order = int.Parse(sOrder);
                        notice.title = sTitle.Replace("\\n", "\n") ;
                        notice.content = sContent.Replace("\\n", "\n");

                        _noticeList.Add(notice);
                    }
                }
            }
        }

        #region 

        /// <summary>
        /// The handler is added every time, but the CopyStream deserializer is added only once per
        /// id, so a second handler for the same id does not throw on Dictionary.Add.
        /// </summary>
        public void RegisterMsgHandlerByScriptEx(int msgId, EventCallback handler)
        {
            _dispatcher.RegisterEventListener(msgId, handler);

            if(!deserializers.ContainsKey(msgId))
            {
                deserializers.Add(msgId, CopyStream);
            }
        }

        public void UnRegisterMsgHandlerByScript(int msgId, EventCallback handler)
        {
            _dispatcher.UnRegisterEventListener(msgId, handler);
            // Removes the id's deserializer entry outright; Dictionary.Remove on an id that is not
            // present just returns false.
            deserializers.Remove(msgId);
        }

        /// <summary>
        /// Copies the stream's bytes into a new MemoryStream so each consumer gets its own buffer.
        /// ToArray copies the whole contents whatever the current Position is.
        /// </summary>
        object CopyStream(Stream stream)
        {
            MemoryStream _mstream = stream as MemoryStream;
            MemoryStream _stream = new MemoryStream(_mstream.ToArray(), 0, (int)_mstream.Length);
            
            return _stream;
        }

        void doHandlerMsg()
        {
            Packet packet = null;
            while((packet = Peek()) != null)
            {
                // Each packet becomes an Event with MsgId as the id and Msg as the payload, and it
                // is dispatched to handlers at once; the loop ends when Peek returns null.
                Event evt = new Event(packet.MsgId, packet.Msg);
                _dispatcher.DispatchEvent(evt);
            }
        }

        #endregion
		
		#region tcpclient

        /// <summary>
        /// Maps a message id to the function that turns its stream into an object;
        /// registerDeserializers creates it.
        /// </summary>
        Dictionary<int, Func<Stream, object>> deserializers;
		
        TcpClient tcpClient;
        ConcurrentQueue<Packet> receivedPackets;
		
		void doInitializeRemote()
		{
			receivedPackets = new ConcurrentQueue<Packet>();
			// The callbacks are passed in the order connected, closed, packet received, error;
			// Reset builds the client the same way.
			tcpClient = new TcpClient(onTcpClientConnected, onTcpClientClosed, onTcpClientPackteReceived, onTcpClientError);
		}

        void registerDeserializers()
        {
            deserializers = new Dictionary<int, Func<Stream, object>>();
        }

        public void Connect(string host, short port)
        {
            ACTDebug.Log("Connect. host=" + host + "port=" + port);
            // Clearing this lets connection events be reported again after Destroy(true).
            _isSelfClose = false;
            tcpClient.Connect(host, port);
        }

        public void Reset()
        {
            // Replaces the client without closing the old one; doRemoteDestroy closes it first and
            // then calls this.
            tcpClient = new TcpClient(onTcpClientConnected, onTcpClientClosed, onTcpClientPackteReceived, onTcpClientError); 
        }

        public string _errorMessage = string.Empty;

        void doRemoteDestroy()
        {
            tcpClient.Close();
            tcpClient = null;
            Reset();
			// Clears pending error and close flags so a later Update does not report them.
			_tcpClientError = false;
			_tcpClientClose = false;
        }

        public Packet Peek()
        {
            return receivedPackets.Peek();
        }

        public int PacketCount { get { return receivedPackets.Count; } }


        /// <summary>
        /// Set by TcpClient callbacks and read once each by doHandlerNetEvent.
        /// </summary>
        bool _tcpClientConneted;
		bool _tcpClientError;
        bool _tcpClientClose;

        public Action onConnected;
        public Action onConnectedError;
        public Action onConnectClose;

        bool _isSelfClose;

        void onTcpClientConnected()
        {
			_tcpClientError = false;
			_tcpClientClose = false;
            ACTDebug.Log("onTcpClientConnected");
            _tcpClientConneted = true;
            _isSelfClose = false;
        }

        void onTcpClientError(string message)
        {
			if(_isSelfClose)
			{
				return;
			}
            ACTDebug.LogError("Tcp connect error -{0} " + message);
			_tcpClientError = true;
            _errorMessage = message;
        }

        void onTcpClientPackteReceived(int messageId, byte[] buffer, int length)
        {
            // Rebuilds a frame as four bytes from TcpClient.ToBytes(length) followed by the body.
            // For example, length 10 gives a 14-byte array with the body at offset 4. The frame
            // goes to NetworkManager, not to _dispatcher.
            byte[] bytes = new byte[length + 4];
            Array.Copy(TcpClient.ToBytes(length), 0, bytes, 0, 4);
            Array.Copy(buffer, 0, bytes, 4, length);

            ByteBuffer bb = new ByteBuffer(bytes);
            //lua解析
            NetworkManager.AddEvent(messageId, bb);
        }

        void onTcpClientClosed()
        {
            if(_isSelfClose)
            {
                return;
            }
			_tcpClientClose = true;
            ACTDebug.Log("onTcpClientClosed");
        }

        /// <summary>
        /// Each flag is cleared before its action runs, so a flag set once is reported once. Within
        /// one Update the order is connected, then error, then close.
        /// </summary>
        void doHandlerNetEvent()
        {
			if(_isSelfClose)
			{
				return;
			}
			if(_tcpClientConneted)
			{
				_tcpClientConneted = false;
				if(onConnected != null)
				{
					onConnected();
				}
			}
			if(_tcpClientError)
			{
				_tcpClientError = false;
				if(onConnectedError != null)
				{
					onConnectedError();
				}
			}
			if(_tcpClientClose)
			{
				_tcpClientClose = false;
				if(onConnectClose != null)
				{
					onConnectClose();
				}
			}
        }

        /// <summary>
        /// Sends a typed packet; SendLuaPakcet sends bytes that are already encoded.
        /// </summary>
        public void SendPacket<T>(int id, T packet) where T : class
        {
            tcpClient.SendPacket<T>(id, packet);
        }

        public void SendLuaPakcet(int msgId, byte[] bytes)
        {
            tcpClient.SendPacket(msgId, bytes);
        }
		#endregion
    }

    /// <summary>
    /// One entry from the server list reply; port is a short because it is parsed with short.Parse.
    /// </summary>
    public class ServerData
    {
        public int id;
        public int index;
        public string ip;
        public string name;
        public short port;
        public string state;

        public ServerData()
        {
        }
    }
}
