/*
 * Runs the Lua side of the game. InitStart makes the Lua state, lets require find scripts in the lua
 * folder of the bundle cache and registers every bound class through LuaBinder; DoFile runs one script
 * from that folder, CallFunction calls a global Lua function by its dotted name ("Game.OnInitOK") and
 * hands back its results, or null when Lua is not started or has no such function.
 */
using LuaInterface;

namespace LuaFramework {
    public class LuaManager : Manager {
        private LuaState lua;

        /// <summary>
        /// 初始化Lua虚拟机，注册C#类
        /// </summary>
        public void InitStart() {
            lua = new LuaState();
            lua.AddSearchPath(Util.BundleCachePath + "lua/");
            LuaBinder.Bind(lua);
        }

        /// <summary>
        /// 执行lua/下的脚本，name不带扩展名
        /// </summary>
        public void DoFile(string name) {
            lua.DoFile(Util.BundleCachePath + "lua/" + name + ".lua");
        }

        /// <summary>
        /// 调用Lua函数，返回它的结果
        /// </summary>
        public object[] CallFunction(string funcName, params object[] args) {
            if (lua == null) {
                return null;
            }
            LuaFunction func = lua.GetFunction(funcName);
            if (func == null) {
                return null;
            }
            object[] results = func.Call(args);
            func.Dispose();
            return results;
        }

        public void LuaGC() {
            lua.LuaGC();
        }

        public void Close() {
            if (lua != null) {
                lua.Dispose();
                lua = null;
            }
        }
    }
}
