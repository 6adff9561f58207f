/*
 * Logging contract for the game core; every method except Info also takes format arguments.
 */
namespace Core.Objects
{
    // 对局日志接口（NLog.CLog 实现）
    public interface ILog
    {
        void Info(string message);
        void Warn(string message, params object[] args);
        void Debug(string message, params object[] args);
        void Error(string message, params object[] args);
    }
}
