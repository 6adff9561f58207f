/*
 * Names of the messages sent while resources are extracted and updated.
 */
namespace LuaFramework {
    public class NotiConst {
        public const string UPDATE_MESSAGE = "UpdateMessage";       //更新消息
        public const string UPDATE_EXTRACT = "UpdateExtract";       //更新解包
        public const string UPDATE_DOWNLOAD = "UpdateDownload";     //更新下载
    }
}
