/*
 * Application constants: where the framework sits under the data folder, and whether a battle is
 * in progress (then only battle messages are sent).
 */
using UnityEngine;

namespace LuaFramework {
    public class AppConst {
        public const string AppName = "LuaFramework";

        /// <summary>
        /// 战斗中
        /// </summary>
        public static bool IsInCross = false;

        public static string FrameworkRoot {
            get {
                return Application.dataPath + "/" + AppName;
            }
        }
    }
}
