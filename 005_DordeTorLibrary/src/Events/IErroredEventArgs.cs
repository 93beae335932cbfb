/*
 * Describes a reported error through its exception, Bugsnag severity, whether it ends the runtime,
 * and an id; the generic form narrows the exception type.
 */
using System;
using Bugsnag;

namespace DordeTor.Library.Events
{
    public interface IErroredEventArgs
    {
        Exception Exception { get; }
        Severity Severity { get; }
        bool IsRuntimeEnding { get; }
        string DordeTorBugId { get; }
    }

    public interface IErroredEventArgs<out T> : IErroredEventArgs
    {
        new T Exception { get; }
    }
}
