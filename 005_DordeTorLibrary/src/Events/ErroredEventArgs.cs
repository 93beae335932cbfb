/*
 * Event data for an error: the typed exception, its Bugsnag severity, whether the error ends the
 * runtime, and a bug id string. The non-generic interface exposes the exception as a plain
 * Exception.
 */
using System;
using Bugsnag;
using JetBrains.Annotations;

namespace DordeTor.Library.Events
{
	public class ErroredEventArgs<T> : EventArgs, IErroredEventArgs<T> where T : Exception
	{
		public T Exception { get; }

		public Severity Severity { get; }

		public bool IsRuntimeEnding { get; }

		public string DordeTorBugId { get; }
		
		[NotNull]
		Exception IErroredEventArgs.Exception => Exception;

		public ErroredEventArgs(T exception,
								Severity severity,
								bool isRuntimeEnding,
								string dordeTorBugId)
		{
			Exception = exception;
			Severity = severity;
			IsRuntimeEnding = isRuntimeEnding;
			DordeTorBugId = dordeTorBugId;
		}
	}
}
