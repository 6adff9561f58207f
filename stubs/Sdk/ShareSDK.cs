// Stands in for the ShareSDK social sharing SDK (cn.sharesdk.unity3d): there is no share platform on
// this machine, so ShowPlatformList answers shareHandler at once with ResponseState.Fail and a result
// table holding "msg" and "stack". MiniJSON.jsonEncode hands on to the LitJson package.
using System.Collections;
using UnityEngine;

namespace cn.sharesdk.unity3d
{
    public enum ResponseState { Success, Fail, Cancel }

    public enum PlatformType { Unknown = 0 }

    public class ShareContent
    {
        string imagePath;

        public void SetImagePath(string path) { imagePath = path; }
    }

    public class ShareSDK : MonoBehaviour
    {
        public delegate void EventHandler(int reqID, ResponseState state, PlatformType type, Hashtable data);

        public EventHandler shareHandler;
        int reqID;

        // platforms: null for all; x and y place the list on screen. Returns the request's id.
        public int ShowPlatformList(PlatformType[] platforms, ShareContent content, int x, int y)
        {
            reqID++;
            if (shareHandler != null)
            {
                Hashtable result = new Hashtable();
                result["msg"] = "no share platform on this machine";
                result["stack"] = "";
                shareHandler(reqID, ResponseState.Fail, PlatformType.Unknown, result);
            }
            return reqID;
        }
    }

    public static class MiniJSON
    {
        public static string jsonEncode(object json)
        {
            return LitJson.JsonMapper.ToJson(json);
        }
    }
}
