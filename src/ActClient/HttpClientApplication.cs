/*
 * Fetches list data from a game server with blocking HTTP calls and passes the parsed result to
 * Lua. Awake reads two server URLs from the entry loader into static fields. Each request method
 * packs its arguments into a LitJson object and sends the JSON text as a single form field named
 * data. It posts to the base URL followed by a MassegeEnum name, reads the reply as UTF-8, and
 * hands a non-empty body to a private callback. That callback maps the JSON onto a ViewDataInfo
 * type and calls a MainMenuCenterCtrl method through Util.CallMethod.
 */
using UnityEngine;
using LuaFramework;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.IO;

namespace ActClient
{
	public class HttpClientApplication : MonoBehaviour
	{
		/// <summary>
		/// These are static, so every instance shares them and each Awake overwrites them.
		/// </summary>
		private static string _serverCenterN = string.Empty;
        private static string _serverCenterW = string.Empty;
		public enum MassegeEnum
		{
            ClientGetBattleMainList = 0,//获取赛事列表
            ClientGetStoryShopList = 1,//获取商店宝箱
		}
        void Awake()
        {
            _serverCenterN = LuaHelper.GetEntryLoader().GetUrl(13);
            _serverCenterW = LuaHelper.GetEntryLoader().GetUrl(14);
        }
		
		/// <summary>
		/// Request URLs are built from the W value read in Awake.
		/// </summary>
		public string GetServerCenter
        {
            get { return HttpClientApplication._serverCenterW; }
        }

	#region 对server发送的Http请求
        /// <summary>
		/// http发送Get请求
        /// </summary>
        public void GetBattleMainList(string Type, string Offset, string Count, string BeginId, int Repeat)
        {
			LitJson.JsonData reqMessage = new LitJson.JsonData();
	        reqMessage["Type"] = Type;
	        reqMessage["Offset"] = Offset;
			reqMessage["Count"] = Count;
			reqMessage["BeginId"] = BeginId;
	        // Repeat is an int, so it is written as a JSON number, while the other fields are JSON
	        // strings.
	        reqMessage["Repeat"] = Repeat;
	        string s_json = reqMessage.ToJson();

	        Dictionary<string, string> data = new Dictionary<string, string>();
	        data.Add("data", s_json);
	
			// Concatenating a string with an enum appends the member name, so the URL ends in
			// ClientGetBattleMainList, not 0.
			HttpWebResponse response = UpFile.CreateHttpResponse(data, new object[] { GetServerCenter + MassegeEnum.ClientGetBattleMainList });
	
	        string str;
	        // The stacked using blocks dispose the reader, stream and response in reverse order,
	        // even if ReadToEnd throws.
	        using (response)
	        using (Stream stream = response.GetResponseStream())
	        using (StreamReader sr = new StreamReader(stream, Encoding.GetEncoding("UTF-8")))
	        {
	            str = sr.ReadToEnd();
	        }
	        // An empty body means no callback and no Lua refresh.
	        if (!str.Equals(string.Empty))
	        {
	            GetBattleMainListCallBack(str);
	        }
        }
		private void GetBattleMainListCallBack(object data)
        {
			if (data != null)
            {
               ViewDataInfo.NsGetRaceList state = LitJson.JsonMapper.ToObject<ViewDataInfo.NsGetRaceList>(data.ToString());
               LuaFramework.Util.CallMethod("MainMenuCenterCtrl", "FreshMatchBattlePanelData", state);
            }
		}
        /// <summary>
        /// Same request flow as GetBattleMainList without the Repeat field, targeting
        /// ClientGetStoryShopList.
        /// </summary>
        public void GetStoryShopList(string Type, string Offset, string Count, string BeginId)
        {
            LitJson.JsonData reqMessage = new LitJson.JsonData();
            reqMessage["Type"] = Type;
            reqMessage["Offset"] = Offset;
            reqMessage["Count"] = Count;
            reqMessage["BeginId"] = BeginId;
            string s_json = reqMessage.ToJson();

            Dictionary<string, string> data = new Dictionary<string, string>();
            data.Add("data", s_json);

            HttpWebResponse response = UpFile.CreateHttpResponse(data, new object[] { GetServerCenter + MassegeEnum.ClientGetStoryShopList });

            string str;
            using (response)
            using (Stream stream = response.GetResponseStream())
            using (StreamReader sr = new StreamReader(stream, Encoding.GetEncoding("UTF-8")))
            {
                str = sr.ReadToEnd();
            }
            if (!str.Equals(string.Empty))
            {
                GetStoryShopListCallBack(str);
            }
        }
        private void GetStoryShopListCallBack(object data)
        {
            if (data != null)
            {
                ViewDataInfo.NsGetStoryShop state = LitJson.JsonMapper.ToObject<ViewDataInfo.NsGetStoryShop>(data.ToString());
                LuaFramework.Util.CallMethod("MainMenuCenterCtrl", "FreshStoryShopPanelData", state);
            }
        }
	#endregion
	}
}
