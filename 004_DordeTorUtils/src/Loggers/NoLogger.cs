/*
 * ILogger that discards everything: every log method has an empty body, and every Time overload
 * returns Disposable.Empty, whose Dispose does nothing, so callers can keep their using blocks
 * without a real logger.
 */
using System;
using System.Reactive.Disposables;

namespace DordeTor.Utils.Loggers
{
    public class NoLogger : ILogger
    {
        public void LogVerbose(string message, params object[] args) { }

        public void LogPerf(string message, params object[] args) { }

        public IDisposable Time(string message) => Disposable.Empty;
        public IDisposable Time(string start, string end) => Disposable.Empty;
        /// <summary>
        /// The provider is never invoked here, so no message text is built.
        /// </summary>
        public IDisposable Time(Func<string> messageProvider) => Disposable.Empty;
        public IDisposable Time(Func<TimeSpan, string> messageProvider) => Disposable.Empty;

        public void LogInfo(string message) { }

        public void LogInfo(string message, params object[] args) { }

        public void LogWarning(string message, params object[] args) { }

        public void LogAnalytics(string message, params object[] args) { }

        public void LogError(string message) { }
        public void LogError(string message, params object[] args) { }

        public void LogError(string message, Exception e, params object[] args) { }

        public void LogExceptional(string message) { }
    }
}
