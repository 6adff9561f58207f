/*
 * Keeps one shared log component: Init builds a new game object carrying it, callers reach it
 * through GetInstance and switch or clear its state, and SelfDestroy removes it so Init can build
 * another.
 */
using UnityEngine;

public class ShowLog : MonoBehaviour {
    private static ShowLog instance = null;
    static public ShowLog GetInstance()
    {
        return instance;
    }
    static public void Init()
    {
        // A new object is created only when none exists, so repeated calls reuse the same
        // component; AddComponent runs Awake, which already records it.
        if (instance == null)
        {
            GameObject go = new GameObject();
            instance = go.AddComponent<ShowLog>();
        }
    }

    private bool IsOpen = true;
    private string content = "开始启动";
    private bool Pause = false;
    private string logSwitch = "Log开关";
    Rect logRect = new Rect(250, 30, 100, 50);
    public void Log(string msg)
    {
        if (instance == null) return;
        if (!IsOpen || Pause) return;
        content += "\n" + msg;
    }

    void Awake()
    {
        instance = this;
    }
    // Use this for initialization
    void Start () {
       
    }
	
	// Update is called once per frame
	void Update () {
        
    }
    public void OpenLog()
    {
        IsOpen = true;
    }
    public void CloseLog()
    {
        IsOpen = false;
    }
    public void ClearLog()
    {
        content = string.Empty;
    }
    //回收LogOnGUI
    static public void SelfDestroy()
    {
        if (instance != null)
        {
            DestroyImmediate(instance.gameObject);
            // Clearing the reference makes a later Init build a fresh object instead of keeping
            // the destroyed one.
            instance = null;
        }
    }
}
