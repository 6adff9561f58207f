/*
 * Holds static Lua folder paths and debugging switches; the paths are computed once from Unity's
 * data folders when the class is first used.
 */
using UnityEngine;

public static class LuaConst {
    public static string luaDir = Application.dataPath + "/LuaFramework/Lua";                       //Lua逻辑代码目录
    public static string toluaDir = Application.dataPath + "/LuaFramework/ToLua/Lua";               //Tolua代码目录
    public static string osDir = "Android";                                                          //操作系统目录            

    /// <summary>
    /// Built once from osDir, so with osDir Android it is the persistent data path followed by
    /// /Android/Lua; changing osDir later leaves this value unchanged.
    /// </summary>
    public static string luaResDir = string.Format("{0}/{1}/Lua", Application.persistentDataPath, osDir);

    public static string zbsDir = luaResDir + "/mobdebug/"; //如果使用ZeroBraneStudio工具调试的话需要把其目录配置到Lua文件目录中
    public static bool openLuaSocket = true;                //是否打开Lua Socket功能
    public static bool openZbsDebugger = false;                //是否打开Zbs调试功能
}
