/*
 * Adapts the foundation ILogger interface to the static Logger by forwarding each call unchanged
 * to the method of the same level. The exception overload reorders its arguments, because
 * Logger.LogError takes the message first and the exception second.
 */
using System;
using DordeTor.Foundation.Utils;
using DordeTor.Utils.Loggers;

namespace DordeTor
{
    public class GalbeVanLogger : Foundation.Utils.ILogger
    {
        public void LogAnalytics(string message)
        {
            Logger.LogAnalytics(message);
        }

        public void LogError(string message)
        {
            Logger.LogError(message);
        }

        public void LogError(Exception ex, string message)
        {
            Logger.LogError(message, ex);
        }

        public void LogInfo(string message)
        {
            Logger.LogInfo(message);
        }

        public void LogPerf(string message)
        {
            Logger.LogPerf(message);
        }

        public void LogVerbose(string message)
        {
            Logger.LogVerbose(message);
        }

        public void LogWarning(string message)
        {
            Logger.LogWarning(message);
        }
    }
}
