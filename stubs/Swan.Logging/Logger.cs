// Stands in for Swan.Logging's Logger, ILogger, LogLevel, LogMessageReceivedEventArgs and DebugLogger (working replacement, written from 002's callers).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Swan.Logging
{
    public enum LogLevel
    {
        None,
        Trace,
        Debug,
        Info,
        Warning,
        Error,
        Fatal
    }

    public interface ILogger : IDisposable
    {
        /// <summary>Messages below this level are not handed to the logger.</summary>
        LogLevel LogLevel { get; }

        void Log(LogMessageReceivedEventArgs logEvent);
    }

    public class LogMessageReceivedEventArgs : EventArgs
    {
        public LogMessageReceivedEventArgs(LogLevel messageType, string message, string source, Exception exception)
        {
            MessageType = messageType;
            Message = message;
            Source = source;
            Exception = exception;
            UtcDate = DateTime.UtcNow;
        }

        public LogLevel MessageType { get; }
        public string Message { get; }
        public string Source { get; }
        public Exception Exception { get; }
        public DateTime UtcDate { get; }
    }

    /// <summary>Writes to the debugger's output; registered from the start while a debugger is attached.</summary>
    public class DebugLogger : ILogger
    {
        public static bool IsDebuggerAttached => Debugger.IsAttached;

        public LogLevel LogLevel { get; set; } = LogLevel.Trace;

        public void Log(LogMessageReceivedEventArgs logEvent) =>
            Debug.WriteLine($"{logEvent.UtcDate:o} {logEvent.MessageType} {logEvent.Source}: {logEvent.Message} {logEvent.Exception}");

        public void Dispose()
        {
        }
    }

    /// <summary>The registry of loggers every message goes to.</summary>
    public static class Logger
    {
        private static readonly object gate = new object();
        private static List<ILogger> loggers = DebugLogger.IsDebuggerAttached ? new List<ILogger> { new DebugLogger() } : new List<ILogger>();

        public static void RegisterLogger<T>() where T : ILogger, new() => RegisterLogger(new T());

        public static void RegisterLogger(ILogger logger)
        {
            lock (gate)
                loggers = loggers.Concat(new[] { logger }).ToList();
        }

        public static void UnregisterLogger<T>() where T : ILogger
        {
            lock (gate)
            {
                foreach (var logger in loggers.OfType<T>())
                    logger.Dispose();
                loggers = loggers.Where(x => !(x is T)).ToList();
            }
        }

        public static void Log(LogLevel level, string message, string source, Exception exception)
        {
            var logEvent = new LogMessageReceivedEventArgs(level, message, source, exception);
            foreach (var logger in loggers)
            {
                if (level >= logger.LogLevel && logger.LogLevel != LogLevel.None)
                    logger.Log(logEvent);
            }
        }
    }
}
