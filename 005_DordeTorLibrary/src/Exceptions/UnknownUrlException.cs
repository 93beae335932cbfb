/*
 * Exception whose message names a url that could not be handled.
 */
using System;

namespace DordeTor.Library.Exceptions
{
	public class UnknownUrlException : Exception
	{
		public UnknownUrlException(Uri uri) : base($"Unable to handle url {uri}")
		{
		}
	}
}
