/*
 * Logging contract with one method per message kind plus analytics; LogError also has an overload
 * that takes the exception with the message.
 */
using System;

namespace DordeTor.Foundation.Utils
{
    public interface ILogger
    {
        void LogVerbose(string message);
        void LogPerf(string message);
        void LogInfo(string message);
        void LogWarning(string message);
        void LogAnalytics(string message);
        void LogError(string message);
        void LogError(Exception ex, string message);
    }
}
