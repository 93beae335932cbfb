/*
 * Exception type for document report failures, with the three standard constructors: no arguments,
 * a message, and a message with an inner exception.
 */
using System;

namespace DordeTor.Library.Reports
{
	public class DocumentReportException : Exception
	{
		public DocumentReportException()
		{
		}

		public DocumentReportException(string message)
				: base(message)
		{
		}

		public DocumentReportException(string message,
		                               Exception innerException)
				: base(message, innerException)
		{
		}
	}
}
