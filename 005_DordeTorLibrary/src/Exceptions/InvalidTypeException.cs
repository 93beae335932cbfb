using System;

namespace DordeTor.Library.Exceptions
{
	/// <summary>
	/// Thrown when an object is of a type the caller cannot handle.
	/// </summary>
	public class InvalidTypeException : Exception
	{
		public InvalidTypeException(string message) : base(message)
		{
		}
	}
}
