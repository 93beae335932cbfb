/*
 * COM binding for DirectShow's IAMStreamConfig, used to list and choose capture output formats.
 * PreserveSig on each method returns the HRESULT instead of throwing, so callers must check it.
 */
namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("C6E13340-30AC-11d0-A18C-00A0C9118956"), ComImport,
        InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IAMStreamConfig
    {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetFormat(
            [In, MarshalAs(UnmanagedType.LPStruct)] AMMediaType mediaType
        );

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetFormat(out AMMediaType mediaType);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetNumberOfCapabilities(out int capCount, out int byteCount);

        /// <summary>
        /// Index runs from 0 to GetNumberOfCapabilities' capCount minus 1. pSCC must point to a
        /// buffer of that call's byteCount.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetStreamCaps(
            int index,
            out AMMediaType mediaType,
            [In] IntPtr pSCC
            );
    }
}
