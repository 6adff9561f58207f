/*
 * Start-up command: creates the managers on the "GameManager" object, each before the first one
 * that fetches it in Awake or Start. EntryLoader and SoundManager come before GameManager, whose
 * Awake fetches them and starts the resource check; GuideManager comes before the config parse
 * reaches the guide table. The GUI camera lives at "GameManager/GUI/Camera", the effects under
 * "EffectRoot", the screenshot share at "GameManager/ShareInterface" with its ShareSDK. Last it starts
 * GameApplication, whose Update Main runs every frame.
 */
using UnityEngine;
using ActClient;
using LuaFramework;

public class StartUpCommand : ControllerCommand {

    public override void Execute(IMessage message) {
        if (!Util.CheckEnvironment()) return;

        AppFacade facade = AppFacade.Instance;
        GameObject gameMgr = GameObject.Find("GameManager");
        if (gameMgr == null) {
            gameMgr = new GameObject("GameManager");
        }
        if (GameObject.Find("GameManager/GUI/Camera") == null) {
            GameObject gui = new GameObject("GUI");
            gui.transform.parent = gameMgr.transform;
            GameObject cam = new GameObject("Camera");
            cam.transform.parent = gui.transform;
            cam.tag = "MainCamera";
            cam.AddComponent<Camera>();
        }
        if (GameObject.Find("EffectRoot") == null) {
            new GameObject("EffectRoot").transform.parent = gameMgr.transform;
        }
        if (GameObject.Find("GameManager/ShareInterface") == null) {
            GameObject share = new GameObject("ShareInterface");
            share.transform.parent = gameMgr.transform;
            share.AddComponent<cn.sharesdk.unity3d.ShareSDK>();
            share.AddComponent<ShareInterface>();
        }

        //-----------------初始化管理器-----------------------
        facade.AddManager<LuaManager>("LuaScriptMgr");
        facade.AddManager<ThreadManager>("ThreadManager");
        facade.AddManager<NetworkManager>("NetworkManager");
        facade.AddManager<ResourceManager>("ResourceManager");
        facade.AddManager<PanelManager>("PanelManager");
        facade.AddManager<SoundManager>("SoundManager");
        facade.AddManager<EffectManager>("EffectManager");
        facade.AddManager<EntryLoader>("EntryLoader");
        facade.AddManager<GuideManager>("GuideManager");
        facade.AddManager<ChannelManager>("ChannelManager");
        facade.AddManager<UpFile>("UpFile");
        facade.AddManager<DownLoadFile>("DownLoadFile");
        facade.AddManager<DownLoadAllStoryFile>("DownLoadAllStoryFile");
        facade.AddManager<GameTimerManager>("GameTimerManager");
        facade.AddManager<HttpClient>("HttpClient");
        facade.AddManager<GameManager>("GameManager");

        GameApplication.Instance.Init();
    }
}
