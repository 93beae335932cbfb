/*
 * Static logging facade. Every call forwards to a replaceable ILogger, and by default that logger
 * discards every message.
 */
using System;

namespace DordeTor.Foundation.Utils
{
    class NoLogger : ILogger
    {
        public void LogVerbose(string message) {}
        public void LogPerf(string message) {}
        public void LogInfo(string message) {}
        public void LogWarning(string message) {}
        public void LogAnalytics(string message) {}
        public void LogError(string message) {}
        public void LogError(Exception ex, string message) {}
    }

    internal class Logger
    {
        /// <summary>
        /// Can be replaced at any time. Messages logged before a real logger is assigned are lost.
        /// </summary>
        public static ILogger Instance { get; set; } = new NoLogger();

        public static void LogVerbose(string message)
        {
            Instance.LogVerbose(message);
        }
        public static void LogPerf(string message)
        {
            Instance.LogPerf(message);
        }

        public static void LogInfo(string message)
        {
            Instance.LogInfo(message);
        }

        public static void LogWarning(string message)
        {
            Instance.LogWarning(message);
        }

        public static void LogAnalytics(string message)
        {
            Instance.LogAnalytics(message);
        }

        public static void LogError(string message)
        {
            Instance.LogError(message);
        }

        /// <summary>
        /// The arguments are reordered here because the ILogger overload takes the exception first.
        /// </summary>
        public static void LogError(string message, Exception e)
        {
            Instance.LogError(e, message);
        }
    }
}
