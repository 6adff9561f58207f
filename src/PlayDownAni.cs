/*
 * Counts a value down on a UISlider and calls a Lua function when it runs out. SetTimerToCall
 * stores the settings and may start the count. Every intervalTime real seconds, Update takes
 * intervalNum off allTime and shows the result on the slider. Once allTime reaches zero it calls
 * the Game function funcName with the uuid and stops.
 */
using UnityEngine;

public class PlayDownAni : MonoBehaviour {
    private delegate void callBackLua();
    private bool IsPlayingAni = false;
    private float lastTime = 0;
    private float allTime = 0f;
    private float intervalTime = 0f;
    private float intervalNum=0f;
    string funcName = string.Empty;
    UISlider sprite = null;
    callBackLua callback;
    string uuid = string.Empty;
	// Use this for initialization
	void Start () {
	   
	}
	
	// Update is called once per frame
	void Update () {
        if (IsPlayingAni)
        {
            // A lastTime of 0 means no tick has happened yet, so the first running frame only
            // stamps the clock.
            if (lastTime > 0)//部位第一帧
            {
                // realtimeSinceStartup ignores Time.timeScale, so the countdown keeps running
                // while the game is paused.
                if (Time.realtimeSinceStartup - lastTime > intervalTime)
                {
                    lastTime = Time.realtimeSinceStartup;
                    // Example: allTime 1, intervalNum 0.25 and intervalTime 0.5 make the slider
                    // show 0.75, 0.5 and 0.25. The fourth tick, about two seconds in, makes the
                    // call.
                    allTime -= intervalNum;
                    if (allTime <= 0)
                    {
                        if (null != callback)
                        {
                            callback();
                        }
                        IsPlayingAni = false;
                    }
                    else
                    {
                        if (sprite != null)
                        {
                            sprite.value = allTime;
                        }
                        
                    }
                }
            }
            else
            {
                lastTime = Time.realtimeSinceStartup;
            }
        }
	}

    /// <summary>
    /// Passing isBegin false stores everything without starting the countdown.
    /// </summary>
    public void SetTimerToCall(UISlider Sp,float intervalTime, float intervalNum, float allTime,bool isBegin,string uuid, string func)
    {
        this.sprite = Sp;
        this.intervalTime = intervalTime;
        this.intervalNum = intervalNum;
        this.allTime = allTime;
        this.uuid = uuid;
        this.funcName = func;
        callback = new callBackLua(fun);
        lastTime = 0;
        IsPlayingAni = isBegin;
    }

    void fun()
    {
        LuaFramework.Util.CallMethod("Game", funcName, uuid);
    } 



}
