/*
 * Wraps another exception under a fixed message saying hardware rendering is to be disabled on the
 * next run.
 */
using System;

namespace DordeTor.Library.Exceptions
{
	public class DisableHardwareRenderingException : Exception
	{
		public DisableHardwareRenderingException(Exception innerException)
			: base("OutOfMemoryException with unknown cause. Disabling hardware rendering on next run", innerException)
		{
		}
	}
}
