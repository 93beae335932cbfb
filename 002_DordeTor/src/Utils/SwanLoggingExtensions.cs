/*
 * Routes log output from the Swan logging library into the application's logger. ToSwan maps the
 * application's log level onto Swan's level, which PgSwanLogger reports as its own threshold.
 * PgSwanLogger prefixes each Swan message with its source, passes it through
 * CensorTokenOnProduction and hands it to the matching Logger method.
 */
using System;
using DordeTor.Library.Loggers;
using DordeTor.Library.WireProtocol;
using Logger = DordeTor.Utils.Loggers.Logger;

namespace DordeTor.Utils
{
    public static class SwanLoggingExtensions
    {
        public static Swan.Logging.LogLevel ToSwan(this LogLevel level)
        {
            switch (level)
            {
                case LogLevel.Verbose:
                    return Swan.Logging.LogLevel.Trace;
                case LogLevel.Information:
                    // Information maps one step lower, to Swan's Debug.
                    return Swan.Logging.LogLevel.Debug;
                case LogLevel.Warning:
                    return Swan.Logging.LogLevel.Warning;
                case LogLevel.Error:
                    return Swan.Logging.LogLevel.Error;
                default:
                    // Any other level falls back to Warning.
                    return Swan.Logging.LogLevel.Warning;
            }
        }
    }

    
    class PgSwanLogger : Swan.Logging.ILogger
    {
        /// <summary>
        /// Read on every access, so changes to DordeTorLogger.Level apply at once.
        /// </summary>
        public Swan.Logging.LogLevel LogLevel => DordeTorLogger.Level.ToSwan();

        public void Log(Swan.Logging.LogMessageReceivedEventArgs logEvent)
        {

            // E.g. source "WebServer" and message "Started" become "WebServer: Started" before
            // censoring.
            var message = GlobalApiClientSettings.CensorTokenOnProduction(logEvent.Source + ": " + logEvent.Message);

            switch (logEvent.MessageType)
            {
                case Swan.Logging.LogLevel.Fatal:
                case Swan.Logging.LogLevel.Error:
                    Logger.LogError(message, logEvent.Exception);
                    return;
                case Swan.Logging.LogLevel.Warning:
                    Logger.LogWarning(message, logEvent.Exception);
                    return;
                case Swan.Logging.LogLevel.Info:
                    Logger.LogInfo(message);
                    return;
                // Swan Info and Debug both go to LogInfo, Fatal is logged as an error, and
                // unlisted types are dropped.
                case Swan.Logging.LogLevel.Debug:
                    Logger.LogInfo(message);
                    return;
                case Swan.Logging.LogLevel.Trace:
                    Logger.LogVerbose(message);
                    return;
                default:
                    return;
            }
        }
        public void Dispose()
        {
            //no action needed, nothing buffered
        }
    }

}
