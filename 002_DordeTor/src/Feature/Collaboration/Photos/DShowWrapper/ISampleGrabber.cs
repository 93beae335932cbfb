/*
 * Managed view of the DirectShow sample grabber filter. SetMediaType fixes the format before the
 * pins connect, and GetConnectedMediaType reads back the agreed format afterwards. Frames then
 * reach managed code either through SetCallback or by polling GetCurrentBuffer.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
	[
			ComImport,
			Guid("6B652FFF-11FE-4FCE-92AD-0266B5D7C78F"),
			InterfaceType(ComInterfaceType.InterfaceIsIUnknown)
	]
	[SuppressMessage("ReSharper", "InconsistentNaming")]
	internal interface ISampleGrabber
	{
		[PreserveSig]
		int SetOneShot([In, MarshalAs(UnmanagedType.Bool)] bool oneShot);

		[PreserveSig]
		int SetMediaType([In, MarshalAs(UnmanagedType.LPStruct)] AMMediaType mediaType);

		[PreserveSig]
		int GetConnectedMediaType([Out, MarshalAs(UnmanagedType.LPStruct)] AMMediaType mediaType);

		[PreserveSig]
		int SetBufferSamples([In, MarshalAs(UnmanagedType.Bool)] bool bufferThem);

		/// <summary>
		/// Polling needs SetBufferSamples(true) first. A call with IntPtr.Zero as the buffer fills
		/// bufferSize with the bytes required, so a second call can copy into a buffer of that
		/// size.
		/// </summary>
		[PreserveSig]
		int GetCurrentBuffer(ref int bufferSize, [In] IntPtr buffer);

		[PreserveSig]
		int GetCurrentSample([In] IntPtr sample);

		/// <summary>
		/// whichMethodToCallback 0 selects SampleCB on the callback, and 1 selects BufferCB.
		/// </summary>
		[PreserveSig]
		int SetCallback(
				[In, MarshalAs(UnmanagedType.Interface)] ISampleGrabberCB callback,
				[In, MarshalAs(UnmanagedType.I4)] int whichMethodToCallback
		);
	}
}
