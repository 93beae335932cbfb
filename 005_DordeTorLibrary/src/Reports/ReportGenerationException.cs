/*
 * Exception for a failed report build that records a ReportGenerationFailure value. The message
 * always starts with the failure. It then adds either the event args' text and an inner exception,
 * or a plain message.
 */
using System;
using DordeTor.Library.Events;

namespace DordeTor.Library.Reports
{
    public class ReportGenerationException : Exception
    {
        public ReportGenerationFailure Failure { get; }

        public ReportGenerationException(ReportGenerationFailure failure, ReportGeneratedEventArgs reportEvent, Exception innerException)
            : base($"Report generation failed: {failure}\n{reportEvent}", innerException)
        {
            Failure = failure;
        }

        public ReportGenerationException(ReportGenerationFailure failure, string message)
            : base($"Report generation failed: {failure}, {message}")
        {
            Failure = failure;
        }
    }
}
