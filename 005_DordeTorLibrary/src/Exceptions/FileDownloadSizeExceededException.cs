/*
 * The message states the uri and both sizes in bytes, for example "u size 2048b > 1024b".
 */
using System;

namespace DordeTor.Library.Exceptions
{
	public class FileDownloadSizeExceededException : Exception
	{
		public FileDownloadSizeExceededException(string uri, int maxSizeBytes, long actualSizeBytes) 
			: base($"{uri} size {actualSizeBytes}b > {maxSizeBytes}b")
		{
		}
	}
}
