/*
 * An exception carrying only a message, left out of code-coverage measurement.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace DordeTor.Utils.Exceptions
{
	[ExcludeFromCodeCoverage]
	public class DataGridException : Exception
	{
		public DataGridException(string message) : base(message)
		{ }
	}
}
