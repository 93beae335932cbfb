using System;
using System.Diagnostics;
using System.IO;
using System.Reactive.Disposables;
using DordeTor.Library.DataModels;
using DordeTor.Utils;

namespace DordeTor.Library.Loggers
{
    /// <summary>
    /// The program's logger: every message at or above Level goes to the debug output and, once
    /// EnableLogToDisk has been called, to a log file in Configuration.LogDirectory. The last one
    /// created is Instance.
    /// </summary>
    public class DordeTorLogger : BaseLogger
    {
        private static readonly object fileLock = new object();
        private static StreamWriter logFile;

        public static DordeTorLogger Instance { get; private set; }

        public static LogLevel Level { get; set; } = LogLevel.Information;

        public DordeTorLogger()
        {
            Instance = this;
        }

        public static void EnableLogToDisk()
        {
            lock (fileLock)
            {
                if (logFile != null)
                    return;
                Directory.CreateDirectory(Configuration.LogDirectory);
                var path = Path.Combine(Configuration.LogDirectory, $"DordeTor_{DateTime.Now:yyyyMMdd_HHmmss}{Configuration.LogFileExtension}");
                logFile = new StreamWriter(path, true) { AutoFlush = true };
            }
        }

        /// <summary>
        /// Closes the log file; later messages go to the debug output only.
        /// </summary>
        public void Stop()
        {
            lock (fileLock)
            {
                logFile?.Dispose();
                logFile = null;
            }
        }

        public override void Log(LogLevel level, string message)
        {
            if (level < Level)
                return;
            var line = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} [{level}] {message}";
            Debug.WriteLine(line);
            lock (fileLock)
            {
                logFile?.WriteLine(line);
            }
        }

        /// <summary>
        /// Times the block until the result is disposed, then stores the elapsed milliseconds in
        /// the analytic under the key and logs the provider's message at Perf level.
        /// </summary>
        public static IDisposable Benchmark(PerformanceAnalytic analytic, AnalyticsKey key, Func<TimeSpan, string> messageProvider = null)
        {
            var stopwatch = Stopwatch.StartNew();
            return Disposable.Create(() =>
            {
                stopwatch.Stop();
                analytic[EnumMemberCache.GetEnumMemberName(key)] = stopwatch.ElapsedMilliseconds;
                if (messageProvider != null)
                    Instance?.Log(LogLevel.Perf, messageProvider(stopwatch.Elapsed));
            });
        }
    }
}
