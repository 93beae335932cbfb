/*
 * Exception thrown by SqlLoggingCommand that keeps the failing command alongside the original
 * error and reuses that error's message.
 */
using System;

namespace DordeTor.Library.Database.Loggers
{
	public class SqlLoggingException : Exception
	{
		public SqlLoggingCommand Command { get; }

		public SqlLoggingException(SqlLoggingCommand command, Exception innerException)
			: base(innerException.Message, innerException)
		{
			Command = command;
		}
	}
}
