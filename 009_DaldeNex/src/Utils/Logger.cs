/*
 * Routes log messages of four severity levels to the handlers subscribed to the static Handlers
 * event; with no subscribers, logging does nothing. The internal Debug, Info, Warn and Error
 * helpers each forward to Log with their level, passing null when no arguments dictionary is
 * given.
 */
using System.Collections.Generic;

namespace DaldeNex.Utils
{
    public class Logger
    {
        public enum Level
        {
            Debug,
            Info,
            Warn,
            Error
        }

        /// <summary>
        /// Handlers receive the level, the message and an optional dictionary of extra values,
        /// which is null for the overloads without arguments.
        /// </summary>
        public delegate void LogHandler(Level level, string message, IDictionary<string, object> args);

        public static event LogHandler Handlers;

        private static void Log(Level level, string message, IDictionary<string, object> args)
        {
            // Copying the event to a local first means a handler unsubscribing on another thread
            // between the null check and the call cannot cause a null reference.
            var handlers = Handlers;
            if (args == null)
                handlers?.Invoke(level, message, null);
            else
                handlers?.Invoke(level, message, args);
        }

        internal static void Debug(string message)
        {
            Log(Level.Debug, message, null);
        }

        internal static void Debug(string message, IDictionary<string, object> args)
        {
            Log(Level.Debug, message, args);
        }

        internal static void Info(string message)
        {
            Log(Level.Info, message, null);
        }

        internal static void Info(string message, IDictionary<string, object> args)
        {
            Log(Level.Info, message, args);
        }

        internal static void Warn(string message)
        {
            Log(Level.Warn, message, null);
        }

        internal static void Warn(string message, IDictionary<string, object> args)
        {
            Log(Level.Warn, message, args);
        }

        internal static void Error(string message)
        {
            Log(Level.Error, message, null);
        }

        internal static void Error(string message, IDictionary<string, object> args)
        {
            Log(Level.Error, message, args);
        }
    }
}
