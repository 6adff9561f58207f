/*
 * Adapts ILog onto ACTDebug. Each level formats its message with string.Format and sends it to
 * Log, LogWarning or LogError.
 */
using Core.Objects;
using ActClient;
namespace NLog
{
    public class CLog : ILog
    {
        public CLog()
        {

        }
        public void Info(string message)
        {
            // Not formatted, so braces in the message are printed as they are.
            ACTDebug.Log(message);

        }

        /// <summary>
        /// This formatted overload goes out as a warning, unlike the plain Info.
        /// </summary>
        public void Info(string message, params object[] args)
        {
            ACTDebug.LogWarning(string.Format(message, args));
        }

        public void Trace(string message, params object[] args)
        {
            ACTDebug.LogWarning(string.Format(message, args));
        }

        public void Warn(string message, params object[] args)
        {
            ACTDebug.LogWarning(string.Format(message, args));
           
        }

        public void Debug(string message, params object[] args)
        {
            ACTDebug.Log(string.Format(message, args));
            
        }

        public void Error(string message, params object[] args)
        {
            ACTDebug.LogError(string.Format(message, args));
           
        }

        public void Fatal(string message, params object[] args)
        {
            // Fatal is sent as an error.
            ACTDebug.LogError(string.Format(message, args));
        }
    }
}
