/*
 * COM import of a property bag interface; both methods hand back the native HRESULT as an int
 * instead of throwing.
 */
using System;
using System.Runtime.InteropServices;

namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
	[ComImport, Guid("55272A00-42CB-11CE-8135-00AA004BB851"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	interface IPropertyBag
	{
		/// <summary>
		/// pVar is marshalled in and out as a VARIANT held in an object, and pErrorLog may be
		/// IntPtr.Zero.
		/// </summary>
		[PreserveSig]
		int Read(
			[In, MarshalAs(UnmanagedType.LPWStr)]	string propertyName,
			[In, Out, MarshalAs(UnmanagedType.Struct)] ref object pVar,
			[In] IntPtr pErrorLog);

		[PreserveSig]
		int Write(
			[In, MarshalAs(UnmanagedType.LPWStr)]	string propertyName,
			[In, MarshalAs(UnmanagedType.Struct)] ref object pVar);
	}
}
