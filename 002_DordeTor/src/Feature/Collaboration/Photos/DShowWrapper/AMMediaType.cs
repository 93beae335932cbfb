using System;
using System.Runtime.InteropServices;

namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
	/// <summary>
	/// The DirectShow AM_MEDIA_TYPE. Dispose frees the format block and releases the unknown
	/// pointer that DirectShow allocated for it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public class AMMediaType : IDisposable
	{
		public Guid majorType;
		public Guid subType;
		[MarshalAs(UnmanagedType.Bool)] public bool fixedSizeSamples;
		[MarshalAs(UnmanagedType.Bool)] public bool temporalCompression;
		public int sampleSize;
		public Guid formatType;
		public IntPtr unkPtr;
		public int formatSize;
		public IntPtr formatPtr;

		public void Dispose()
		{
			if (formatPtr != IntPtr.Zero)
			{
				Marshal.FreeCoTaskMem(formatPtr);
				formatPtr = IntPtr.Zero;
				formatSize = 0;
			}

			if (unkPtr != IntPtr.Zero)
			{
				Marshal.Release(unkPtr);
				unkPtr = IntPtr.Zero;
			}
		}
	}
}
