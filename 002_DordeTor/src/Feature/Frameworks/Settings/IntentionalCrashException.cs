/*
 * Exception type that carries only a message, adding no members of its own.
 */
using System;

namespace DordeTor.Feature.Frameworks.Settings
{
    public class IntentionalCrashException : Exception
    {
        public IntentionalCrashException(string message) : base(message)
        {
        }
    }
}
