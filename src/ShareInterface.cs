/*
 * Shares a screenshot through ShareSDK. Start finds the ShareSDK component on the same object,
 * hooks the result handler, records the screenshot's path under persistent data and captures one.
 * ShareImage then offers that file on the platform list. Share results are only printed.
 */
using UnityEngine;


using System.Collections;
using cn.sharesdk.unity3d;
public class ShareInterface : MonoBehaviour
{

    ShareSDK ssdk;
    private string path;
    void Awake()
    {
        // Awake runs before any Start, so Instance returns this scene object once it exists.
        instance = this;
    }
    void Start()
    {
        ssdk = this.gameObject.GetComponent<ShareSDK>();
        ssdk.shareHandler = OnShareResultHandler;
        // Must name the same file that CaptureScreenshot writes.
        path = string.Format("{0}/{1}", Application.persistentDataPath, "Screenshot.png");
        CaptureScreenshot();
    }
    static ShareInterface instance;
    public static ShareInterface Instance
    {
        get
        {
            if (null == instance)
            {
                instance = FindObjectOfType(typeof(ShareInterface)) as ShareInterface;
            }
            return ShareInterface.instance;
        }
    }
 public void ShareImage(){
		ShareContent content = new ShareContent();
        content.SetImagePath(path);
        // Needs Start to have run first, since ssdk and path are set there.
        ssdk.ShowPlatformList(null, content, 100, 100);
        }
    public void CaptureScreenshot()
    {
        Application.CaptureScreenshot("Screenshot.png");
    }

    private void OnShareResultHandler(int reqID,
                                   ResponseState state,
                                   PlatformType type,
                                   Hashtable result)
    {
        if (state == ResponseState.Success)
        {

            print("share successfully - share result :");
            print(MiniJSON.jsonEncode(result));
        }
        else if (state == ResponseState.Fail)
        {

            // On failure the result table carries stack and msg entries.
            print("fail! throwable stack = " + result["stack"] +
                    "; error msg = " + result["msg"]);
        }
        else if (state == ResponseState.Cancel)
        {

            print ("cancel !");
        }
    }
}
