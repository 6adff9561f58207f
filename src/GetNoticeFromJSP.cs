/*
 * Fetches the announcement list as JSON from Url, keeps each entry's title and content in
 * NoticeDicList and passes that list to the Lua "Game.GetNotice" function when it is not empty.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using LitJson;
using ActClient;
using LuaFramework;
using NoticeData = LuaFramework.NoticeData;

public class GetNoticeFromJSP : MonoBehaviour {
	private string noticeContent;
	public List<NoticeData> NoticeDicList = new List<NoticeData> ();
	/// <summary>
	/// 获取端口
	/// </summary>
	public string Url {
		get { return LuaHelper.GetEntryLoader().GetUrl(16); }
	}

	public void GetNotice() {
		StartCoroutine(FromJSP());
	}
	IEnumerator FromJSP() {
		using (WWW download = new WWW(Url)) {
		yield return download;
		// A request error or an empty body ends the coroutine and leaves NoticeDicList untouched.
		if (!string.IsNullOrEmpty(download.error) || download.text.Equals(string.Empty)) {
            ACTDebug.Log("获取失败");
			yield break;
		}
        ACTDebug.Log("获取成功");
		OnServerListCallBack(download.text);
		ShowNotice();
		}
	}
    void OnServerListCallBack(object data)
    {
        if (data == null)
        {
            return;
        }
        JsonData dataJson = LitJson.JsonMapper.ToObject(data.ToString());
        // The list is cleared before msg is checked, so any msg other than "ok" leaves it empty
        // and ShowNotice then calls nothing.
        NoticeDicList.Clear();
        string msg = dataJson["msg"].ToString();
        if (msg != "ok")
        {
            Debug.Log(msg);
        }
        else
        {
            JsonData dataData = dataJson["result"];
            for (int i = 0; i < dataData.Count; i++)
            {
                NoticeData noticeData = new NoticeData();
                noticeData.Title = dataData[i]["title"].ToString();
                noticeData.Content = dataData[i]["content"].ToString();
                NoticeDicList.Add(noticeData);
            }
        }
    }
    //显示
	void ShowNotice() {
        if (NoticeDicList.Count > 0)
        {
            Util.CallMethod("Game", "GetNotice",NoticeDicList);
        }
	}
}
