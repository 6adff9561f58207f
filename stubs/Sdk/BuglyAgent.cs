// Stands in for the Bugly crash-report SDK's agent: no reports are sent from here; it keeps the app id
// and settings, and in debug mode says on the console what it was asked.
using UnityEngine;

public static class BuglyAgent
{
    static bool debugMode;
    static string appId;

    public static void ConfigDebugMode(bool enable)
    {
        debugMode = enable;
    }

    public static void InitWithAppId(string id)
    {
        appId = id;
        if (debugMode) Debug.Log("BuglyAgent: app id " + appId + " (no reports are sent here)");
    }

    public static void EnableExceptionHandler()
    {
        if (debugMode) Debug.Log("BuglyAgent: exception handler on (no reports are sent here)");
    }
}
