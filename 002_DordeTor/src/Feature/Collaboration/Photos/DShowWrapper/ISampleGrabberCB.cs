/*
 * Callback the sample grabber calls for each frame, with the sample time. SampleCB receives a
 * media sample pointer, and BufferCB receives a buffer pointer with its length in bytes.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
	[
			ComImport,
			Guid("0579154A-2B53-4994-B0D0-E773148EFF85"),
			InterfaceType(ComInterfaceType.InterfaceIsIUnknown)
	]
	[SuppressMessage("ReSharper", "InconsistentNaming")]
	internal interface ISampleGrabberCB
	{
		[PreserveSig]
		int SampleCB(
				double sampleTime,
				[In] IntPtr sample
		);

		[PreserveSig]
		int BufferCB(
				double sampleTime,
				[In] IntPtr buffer,
				int bufferLen
		);
	}
}
