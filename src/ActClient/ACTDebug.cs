/*
 * Collects log text into two in-memory buffers once OpenLogWrite turns collection on, and flushes
 * it to logInfo.txt in the bundle cache folder. The Log, LogError, LogWarning and LogException
 * entry points and Unity's error and exception callback append to both buffers. RefreshLogWrite
 * writes and clears only logInfo, while logAllInfo keeps everything for RetrunLog. Every append
 * through the entry points is skipped until OpenLogWrite runs, and DellLogTxt wipes both buffers
 * and the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace ActClient
{
    public static class ACTDebug
    {
        private const string logHeadInfoStr = "日志记录开始时间: {0}, 版本: {1}";
        private const string systemInfoStr =
            "操作系统: [{0}]\n" +
            "  CPU类型: [{1}]\n" +
            "  CPU数量: [{2}]\n" +
            "  内存容量: [{3}]\n" +
            "  显卡: [{4}]\n" +
            "  显卡供应商: [{5}]\n" +
            "  显存: [{6}]\n" +
            "  显卡版本: [{7}]";
        /// <summary>
        /// Joins a buffer and a new entry with a newline, so each buffer starts with a newline.
        /// </summary>
        private const string logAppendFormatStr = "{0}\n{1}";

        /// <summary>
        /// Gate for AppendCollectLog; only OpenLogWrite sets it, and nothing here sets it back to
        /// false.
        /// </summary>
        private static bool writeLogFile = false;
        private static string logInfo = string.Empty;
        /// <summary>
        /// Holds everything since the last OpenLogWrite or DellLogTxt; flushes do not clear it.
        /// </summary>
        private static string logAllInfo = string.Empty;

        /// <summary>
        /// 日志记录
        /// </summary>
        /// <param name="message"></param>
        public static void Log(object message, params object[] args)
        {
            AppendCollectLog(message, args);
        }

        /// <summary>
        /// 日志记录
        /// </summary>
        /// <param name="message"></param>
        public static void Log(object message)
        {
            AppendCollectLog(message);
        }

        /// <summary>
        /// 错误记录
        /// </summary>
        /// <param name="message"></param>
        public static void LogError(object message, params object[] args)
        {
            AppendCollectLog(message, args);
        }

        /// <summary>
        /// 错误记录
        /// </summary>
        /// <param name="message"></param>
        public static void LogError(object message)
        {
            AppendCollectLog(message);
        }

        /// <summary>
        /// 异常记录
        /// </summary>
        /// <param name="exception"></param>
        public static void LogException(Exception exception)
        {
            // Only the message is kept, not the exception type or stack trace.
            AppendCollectLog(exception.Message);
        }

        /// <summary>
        /// 警告信息记录
        /// </summary>
        /// <param name="message"></param>
        public static void LogWarning(object message, params object[] args)
        {
            AppendCollectLog(message, args);
        }

        public static void LogWarning(object message)
        {
            AppendCollectLog(message);
        }

        public static bool WriteLogFile 
        {
            get
            {
                return writeLogFile;
            }
        }

        public static void RegisterLog()
        {
            // RegisterLogCallback holds one handler, so this replaces any earlier one, such as the
            // one DebugOutput sets.
            Application.RegisterLogCallback(null);
            Application.RegisterLogCallback(CallbackHandler);
        }

        public static void OpenLogWrite()
        {
            ACTDebug.RegisterLog();
            // Must come before the header Log below, since appends are dropped while this is
            // false.
            writeLogFile = true;
            // Reopening drops any text that has not been flushed.
            logInfo = string.Empty;
            logAllInfo = string.Empty;

            string logHeadStr = string.Format(logHeadInfoStr, DateTime.Now.ToString(), Application.unityVersion);
            string logSystemStr = string.Format(systemInfoStr, SystemInfo.operatingSystem, SystemInfo.processorType, SystemInfo.processorCount, SystemInfo.systemMemorySize, SystemInfo.graphicsDeviceName, SystemInfo.graphicsDeviceVendor, SystemInfo.graphicsMemorySize, SystemInfo.graphicsDeviceVersion);

            ACTDebug.Log(string.Format(logAppendFormatStr, logHeadStr, logSystemStr));
        }

        private static void CallbackHandler(string condition, string stackTrace, LogType type)
        {
            // Unity logs and warnings are skipped here. writeLogFile is not checked, so calling
            // RegisterLog alone still collects errors.
            if( type == LogType.Error || type == LogType.Exception )
            {
                logInfo = string.Format(logAppendFormatStr, logInfo, condition);
                logInfo = string.Format(logAppendFormatStr, logInfo, stackTrace);
                logAllInfo = string.Format(logAppendFormatStr, logAllInfo, condition);
                logAllInfo = string.Format(logAppendFormatStr, logAllInfo, stackTrace);
            }
        }

        /// <summary>
        /// Splits logAllInfo into pieces of at most 15000 characters. For example, 32000 characters
        /// give 15000, 15000 and 2000, exactly 15000 gives one piece, and an empty buffer gives one
        /// empty string.
        /// </summary>
        public static List<string> RetrunLog()
        {
            List<string> _logString = new List<string>();

            string _logStringAll = logAllInfo;
            bool _break = true;

            while( _break )
            {
                if( _logStringAll.Length > 15000 )
                {
                    string _slogs = _logStringAll.Substring( 0, 15000);
                    _logString.Add(_slogs);

                    _logStringAll = _logStringAll.Remove( 0, 15000);
                }
                else
                {
                    _logString.Add(_logStringAll);
                    _break = false;
                }
            }

            return _logString;
        }

        public static void RefreshLogWrite()
        {
            if( writeLogFile )
            {
                string filePath = string.Format("{0}logInfo.txt",LuaFramework.Util.BundleCachePath);
                string writeFileLostStr = string.Format("Log文件路径:{0}\n",filePath);

                // The path is added to both buffers, so it appears once per flush.
                logInfo = string.Format(logAppendFormatStr, logInfo, filePath);
                logAllInfo = string.Format(logAppendFormatStr, logAllInfo, filePath);

                // Creates the file on the first flush and appends afterwards. An IO exception
                // propagates before logInfo is cleared, so that text is kept for the next flush.
                if (!File.Exists(filePath))
                {
                    FileStream fs = File.Open(filePath, FileMode.Create);
                    StreamWriter sw = new StreamWriter(fs);

                    sw.WriteLine(logInfo);
                    sw.Flush();

                    sw.Close();
                    fs.Close();
                }
                else
                {
                    FileStream fs = new FileStream(filePath, FileMode.Append, FileAccess.Write);
                    StreamWriter sw = new StreamWriter(fs);

                    sw.WriteLine(logInfo);
                    sw.Flush();

                    sw.Close();
                    fs.Close();
                }

                // Clearing here makes each flush write only the text added since the previous one.
                logInfo = string.Empty;
            }
        }

        private static void AppendCollectLog(object message)
        {
            if (writeLogFile)
            {
                // Convert.ToString turns null into an empty string, which adds a blank line.
                string sss = Convert.ToString(message);
                logInfo = string.Format(logAppendFormatStr, logInfo, sss);
                 
                logAllInfo = string.Format(logAppendFormatStr, logAllInfo, sss);
            }
        }

        private static void AppendCollectLog(object message, params object[] args)
        {
            if (writeLogFile)
            {
                // The message is used as a format string, so its braces must match args or
                // string.Format throws FormatException.
                string sss = string.Format(Convert.ToString(message), args);
                logInfo = string.Format(logAppendFormatStr, logInfo, sss);
                logAllInfo = string.Format(logAppendFormatStr, logAllInfo, sss);
            }
        }

        /// <summary>
        /// Leaves writeLogFile on, so collection continues into fresh buffers.
        /// </summary>
        public static void DellLogTxt()
        {
            logInfo = string.Empty;
            logAllInfo = string.Empty;
            string filePath = string.Format("{0}logInfo.txt", LuaFramework.Util.BundleCachePath);
            if( File.Exists(filePath))
            {
                File.Delete(filePath);
            }
        }
    }
}
