/*
 * A subclass supplies only Log(level, message), and every other member here builds a string and
 * hands it to that one method. Filtering and output are therefore wholly the subclass's concern.
 * Timing blocks use Rx's Disposable.Create, which runs its action on the first Dispose.
 */
using System;
using System.Diagnostics;
using System.Reactive.Disposables;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.Loggers
{
    /// <summary>
    /// The ILogger calls written once over Log: each formats its message and logs it at its
    /// level; the Time calls log the elapsed time at Perf level when disposed.
    /// </summary>
    public abstract class BaseLogger : ILogger
    {
        public abstract void Log(LogLevel level, string message);

        /// <summary>
        /// With no arguments the message passes through untouched, so braces in it are not read as
        /// placeholders. With arguments, string.Format fills them, e.g. "{0} rows" with 3 gives "3
        /// rows".
        /// </summary>
        private static string Format(string message, object[] args) =>
            args == null || args.Length == 0 ? message : string.Format(message, args);

        private IDisposable TimeBlock(Func<TimeSpan, string> messageProvider)
        {
            // The clock starts when the block is opened, and the message is built only at
            // disposal, from the elapsed time at that moment.
            var stopwatch = Stopwatch.StartNew();
            return Disposable.Create(() => Log(LogLevel.Perf, messageProvider(stopwatch.Elapsed)));
        }

        public void LogVerbose(string message, params object[] args) => Log(LogLevel.Verbose, Format(message, args));

        public void LogPerf(string message, params object[] args) => Log(LogLevel.Perf, Format(message, args));

        public IDisposable Time(string message) => TimeBlock(time => $"{message} ({time.TotalMilliseconds}ms)");

        public IDisposable Time(string start, string end)
        {
            // The start message is written before the stopwatch starts, so writing it is not
            // counted in the measured time.
            Log(LogLevel.Perf, start);
            return TimeBlock(time => $"{end} ({time.TotalMilliseconds}ms)");
        }

        /// <summary>
        /// The provider runs at once, when the block opens, not when it is disposed.
        /// </summary>
        public IDisposable Time(Func<string> messageProvider) => Time(messageProvider());

        public IDisposable Time(Func<TimeSpan, string> messageProvider) => TimeBlock(messageProvider);

        public void LogInfo(string message) => Log(LogLevel.Information, message);

        public void LogInfo(string message, params object[] args) => Log(LogLevel.Information, Format(message, args));

        public void LogWarning(string message, params object[] args) => Log(LogLevel.Warning, Format(message, args));

        public void LogAnalytics(string message, params object[] args) => Log(LogLevel.Analytics, Format(message, args));

        public void LogError(string message) => Log(LogLevel.Error, message);

        public void LogError(string message, params object[] args) => Log(LogLevel.Error, Format(message, args));

        public void LogError(string message, Exception e, params object[] args) => Log(LogLevel.Error, Format(message, args) + Environment.NewLine + e);

        public void LogExceptional(string message) => Log(LogLevel.Error, message);
    }
}
