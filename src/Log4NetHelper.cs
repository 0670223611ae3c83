/*
 * Sends messages to one shared log4net logger; each public method tags its message with a
 * category, and the private dispatcher maps behavior to Info, event to Warn and error to Error.
 */
using System;

namespace Norvonex.Log4NetUtility
{
    public class Log4NetHelper
    {
        /// <summary>
        /// All three methods write through this one static logger, so its configured appenders and
        /// level threshold decide what is kept.
        /// </summary>
        private static readonly log4net.ILog Log =
            log4net.LogManager.GetLogger("Log4NetHelper.config");

        private enum Log4NetType
        {
            Behavior = 1,
            Event = 2,
            Error = 3
        }

        private static void WriteLog(Log4NetType logType, string logStr, Exception exception)
        {
            // A value matching no case writes nothing.
            switch (logType)
            {
                case Log4NetType.Behavior:
                    Log.Info(logStr, exception);
                    break;
                case Log4NetType.Event:
                    Log.Warn(logStr, exception);
                    break;
                case Log4NetType.Error:
                    Log.Error(logStr, exception);
                    break;
            }
        }

        /// <summary>
        /// Exception is optional and defaults to null.
        /// </summary>
        public static void BehaviorLog(string logStr, Exception exception = null)
        {
            WriteLog(Log4NetType.Behavior, logStr, exception);
        }

        public static void EventLog(string logStr, Exception exception = null)
        {
            WriteLog(Log4NetType.Event, logStr, exception);
        }

        public static void ErrorLog(string logStr, Exception exception = null)
        {
            WriteLog(Log4NetType.Error, logStr, exception);
        }
    }
}
