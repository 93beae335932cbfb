/*
 * Static facade that forwards every call to the swappable ILogger held in Instance. Instance
 * starts as a NoLogger, so logging before a real logger is assigned does nothing. Instance is read
 * on each call, so replacing it redirects all later calls.
 */
using System;

namespace DordeTor.Utils.Loggers
{
    public class Logger
    {
        public static ILogger Instance { get; set; } = new NoLogger();

        public static void LogVerbose(string message, params object[] args) => Instance.LogVerbose(message, args);

        public static void LogPerf(string message, params object[] args) => Instance.LogPerf(message, args);

        public static IDisposable Time(string message) => Instance.Time(message);
        public static IDisposable Time(string start, string end) => Instance.Time(start, end);
        /// <summary>
        /// The message is built right away, before the logger is reached, so the provider runs even
        /// when Instance discards the result.
        /// </summary>
        public static IDisposable Time(Func<string> messageProvider) => Instance.Time(messageProvider());
        public static IDisposable Time(Func<TimeSpan, string> messageProvider) => Instance.Time(messageProvider);

        public static void LogInfo(string message) => Instance.LogInfo(message);

        public static void LogInfo(string message, params object[] args) => Instance.LogInfo(message, args);

        public static void LogWarning(string message, params object[] args) => Instance.LogWarning(message, args);

        public static void LogAnalytics(string message, params object[] args) => Instance.LogAnalytics(message, args);

        /// <summary>
        /// Routes through the params overload with an empty argument array rather than calling
        /// Instance's single-argument LogError.
        /// </summary>
        public static void LogError(string message) => LogError(message, new object[0]);
        public static void LogError(string message, params object[] args) => Instance.LogError(message, args);

        public static void LogError(string message, Exception e, params object[] args) => Instance.LogError(message, e, args);

        public static void LogExceptional(string message) => Instance.LogExceptional(message);
    }
}
