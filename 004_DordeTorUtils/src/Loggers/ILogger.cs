/*
 * Logging contract with verbose, performance, info, warning, analytics, error and exceptional
 * levels, most of them taking format arguments. The Time overloads return an IDisposable, so a
 * caller can wrap a timed block in a using statement. Their message comes from a string, a start
 * and end pair, or a function, one of which receives a TimeSpan.
 */
using System;

namespace DordeTor.Utils.Loggers
{
    public interface ILogger
    {
        void LogVerbose(string message, params Object[] args);
        void LogPerf(string message, params object[] args);
        IDisposable Time(string message);
        IDisposable Time(string start, string end);
        IDisposable Time(Func<string> messageProvider);
        IDisposable Time(Func<TimeSpan, string> messageProvider);
        void LogInfo(string message);
        void LogInfo(string message, params Object[] args);
        void LogWarning(string message, params Object[] args);
        void LogAnalytics(string message, params object[] args);
        void LogError(string message);
        void LogError(string message, params Object[] args);
        void LogError(string message, Exception e, params Object[] args);
        void LogExceptional(string message);
    }
}
