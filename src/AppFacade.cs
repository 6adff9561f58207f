/*
 * A singleton facade that registers StartUpCommand under "StartUp" while the framework
 * initializes. StartUp sends that message with no body and then removes the command registration.
 */
using UnityEngine;

public class AppFacade : Facade {
    static AppFacade _instance;
    public AppFacade()
        : base() {
    }

    public static AppFacade Instance {
        get {
            if (_instance == null) {
                _instance = new AppFacade();
            }
            return _instance;
        }
    }

    protected override void InitFramework() {
        base.InitFramework();
        RegisterCommand("StartUp", typeof(StartUpCommand));
    }
    public void StartUp() {
        SendMessageCommand("StartUp", null);
        RemoveMultiCommand(new string[] { "StartUp" });
    }
}
