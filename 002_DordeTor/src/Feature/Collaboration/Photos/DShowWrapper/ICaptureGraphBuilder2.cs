/*
 * Declares the capture graph builder that CapDevice attaches to its graph. CapDevice then uses it
 * to find the capture pin's stream configuration and to wire source, grabber and renderer. Methods
 * bind by vtable slot, so even the unused raw-pointer entries must stay in place. HRESULTs come
 * back as ints for the caller to check.
 */
namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Builds capture graphs. Methods are in vtable order; the ones the capture graph never calls
    /// take raw pointers.
    /// </summary>
    [ComImport,
    Guid("93E5A4E0-2D50-11d2-ABFA-00A0C9C6E38D"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface ICaptureGraphBuilder2
    {
        [PreserveSig] int SetFiltergraph([In] IGraphBuilder graph);
        [PreserveSig] int GetFiltergraph(out IGraphBuilder graph);
        [PreserveSig] int SetOutputFileName(IntPtr type, IntPtr file, IntPtr multiplexer, IntPtr sink);
        /// <summary>
        /// LPStruct passes each Guid by pointer. The result comes back as an IUnknown that the
        /// caller casts to the interface it asked for, as SelectLargestResolution does for
        /// IAMStreamConfig.
        /// </summary>
        [PreserveSig] int FindInterface(
            [In, MarshalAs(UnmanagedType.LPStruct)] Guid category,
            [In, MarshalAs(UnmanagedType.LPStruct)] Guid type,
            [In] IBaseFilter filter,
            [In, MarshalAs(UnmanagedType.LPStruct)] Guid riid,
            [MarshalAs(UnmanagedType.IUnknown)] out object found);
        /// <summary>
        /// The compressor slot takes any intermediate filter, and CapDevice passes its grabber
        /// there so frames pass through it before the renderer.
        /// </summary>
        [PreserveSig] int RenderStream(
            [In, MarshalAs(UnmanagedType.LPStruct)] Guid category,
            [In, MarshalAs(UnmanagedType.LPStruct)] Guid type,
            [In, MarshalAs(UnmanagedType.IUnknown)] object source,
            [In] IBaseFilter compressor,
            [In] IBaseFilter renderer);
        [PreserveSig] int ControlStream(IntPtr category, IntPtr type, IntPtr filter, IntPtr start, IntPtr stop, short startCookie, short stopCookie);
        [PreserveSig] int AllocCapFile(IntPtr file, long size);
        [PreserveSig] int CopyCaptureFile(IntPtr oldFile, IntPtr newFile, int allowEscAbort, IntPtr callback);
        [PreserveSig] int FindPin(IntPtr source, int direction, IntPtr category, IntPtr type, bool unconnected, int num, out IntPtr pin);
    }
}
