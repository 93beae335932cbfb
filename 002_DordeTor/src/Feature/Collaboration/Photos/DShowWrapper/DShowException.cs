using System;

namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
	/// <summary>
	/// A failed DirectShow or Win32 call of the capture graph.
	/// </summary>
	public class DShowException : Exception
	{
		public DShowException(string message) : base(message)
		{
		}

		public DShowException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
