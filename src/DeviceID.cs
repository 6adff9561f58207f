/*
 * Returns a device identifier string by passing Unity's current Android activity to a static Java
 * GetID method; AndroidJavaClass calls work only in an Android player.
 */
using UnityEngine;



public class DeviceID{



	public DeviceID(){

	}

	public  static string Get(){  

		AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");  
		AndroidJavaClass jc = new AndroidJavaClass("com.brarano.GetAID.AndroidID");
		string str2 = jc.CallStatic<string>("GetID",currentActivity);
		jc.Dispose();
		currentActivity.Dispose();
		unityPlayer.Dispose();

		return str2;

		}

}
