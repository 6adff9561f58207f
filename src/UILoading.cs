/*
 * Drives the loading panel: a progress slider with a percent label, an info line, an update prompt
 * with a confirm button, and a failure prompt with a retry button. Callers pass click handlers
 * into ShowDownloadTips and UpdateFailed, report progress through SetProgress and
 * ShowDownloadPorgress, and finally call SelfDestroy to remove the panel.
 */
using System.Security.AccessControl;
using System;
using UnityEngine;

public class UILoading : MonoBehaviour {

	public UISlider Progress;
	public UILabel LoadingInfo;


	public GameObject UpdateTips;
	public UILabel UpdateTipsContent;
	public GameObject ConfirmUpdateBtn;
	public UILabel UpdateProgressLb;

	public GameObject UpdateFailTips;
	public GameObject ReDownloadBtn;


	private float progress=0;

	static UILoading instance;
	/// <summary>
	/// Lazily instantiates the LoadingPanel prefab from Resources under the main camera at unit
	/// scale and origin, then takes its UILoading component. Awake also assigns instance, so a
	/// panel already in the scene is used instead.
	/// </summary>
	public static UILoading Instance{
		get{
			if(null == instance){
				instance=new UILoading();
				GameObject nprefab = GameObject.Instantiate(Resources.Load("LoadingPanel")) as GameObject;
				nprefab.transform.parent = Camera.main.transform;
				nprefab.transform.localScale=Vector3.one;
				nprefab.transform.localPosition=Vector3.zero;
				instance=nprefab.GetComponent<UILoading>();
			}
			return instance;
		}
	}

	string radioStr="{0}%";
	
	void Awake(){
		instance=this;
	}

	public void SetProgress(float value){
		Progress.value=value;
		// The label shows the slider value rounded to a whole percent, so 0.456 gives 46%.
		UpdateProgressLb.text=String.Format(radioStr,Mathf.Round(Progress.value*100));
	}
	
	
	public void SetLoadingInfo(string info){
		LoadingInfo.text=info;
	}
	//加载完成
	public void ForceComplete(){
		progress=1;
		Progress.value=1;
		UpdateProgressLb.text=Progress.value*100+"%";
	}
	
	//清空进度条
	public void ClearProgress(){
		progress=0;
		Progress.value=0;
		UpdateProgressLb.text="";
	}
	
	public float ProgressSliderValue{
		get{return Progress.value;}
	}




	public void SelfDestroy(){
		// DestroySelf first runs after 0.2 s, and destroying the GameObject ends the repeating
		// invoke.
		base.InvokeRepeating("DestroySelf",0.2f,1);
	}

	public void DestroySelf(){
		Progress=null;
		LoadingInfo=null;
		UpdateTips=null;
		UpdateTipsContent=null;
		ConfirmUpdateBtn=null;
		UpdateFailTips=null;
		ReDownloadBtn=null;
		UpdateProgressLb=null;
		gameObject.SetActive(false);
		UnityEngine.Object.Destroy(gameObject);
	}


	public void ShowDownloadTips(float updateFileSize,UIEventListener.VoidDelegate updateDelegate){
		UpdateTips.SetActive(true);
		string endStr=string.Empty;
		int KB=1024;
		int MB=1024*1024;
		// Size is taken in bytes: anything up to 1024 shows 1KB, 1536 shows 1.5KB, and 3145728
		// shows 3.0MB.
		if(updateFileSize<=KB){
			endStr="1KB";
		}else if(updateFileSize>KB && updateFileSize<MB){
			endStr=string.Format("{0}KB",(updateFileSize/KB).ToString("f1"));
		}else{
			endStr=string.Format("{0}MB",(updateFileSize/MB).ToString("f1"));
		}
		UpdateTipsContent.text=String.Format("[000000]版本有更新，共有[ff0000]{0}[-]内容需要下载。[-]",endStr);
		
		// Assignment replaces any earlier click handler rather than adding one.
		UIEventListener.Get(ConfirmUpdateBtn).onClick=updateDelegate;
	}
	
	public void ShowDownloadPorgress(float curSize,float updateFileSize){
		string fileDotSize=string.Empty;
		string updateLoadingInfo=string.Empty;
		int KB=1024;
		int MB=KB*KB;
		// The unit is chosen from the total size and applied to both numbers, so 524288 of 2097152
		// gives 0.5MB/2.0MB. In the 1KB case, curSize is printed unscaled.
		if(updateFileSize<=KB){
			fileDotSize="1KB";
			updateLoadingInfo=String.Format("{0}KB/{1}",curSize,fileDotSize);
		}else{
			if(updateFileSize>KB && updateFileSize<MB){
				float temp=updateFileSize/KB;
				fileDotSize=temp.ToString("f1");
				
				float temp1=curSize/KB;
				string curTemp=temp1.ToString("f1");
				updateLoadingInfo=String.Format("{0}KB/{1}KB",curTemp,fileDotSize);
			}else{
				float temp=updateFileSize/MB;
				fileDotSize=temp.ToString("f1");
				string curTemp=(curSize/MB).ToString("f1");
				updateLoadingInfo=String.Format("{0}MB/{1}MB",curTemp,fileDotSize);
			}
		}
		
		SetLoadingInfo(updateLoadingInfo);
	}
	
	
	//隐藏下载提示框
	public void HideDownloadTips(){
		UpdateTips.SetActive(false);
		UpdateFailTips.SetActive(false);
	}
	
	//下载失败提示
	public void UpdateFailed(UIEventListener.VoidDelegate updateDelegate){
		UpdateFailTips.SetActive(true);
		UIEventListener.Get(ReDownloadBtn).onClick=updateDelegate;
	}
}
