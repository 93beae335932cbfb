/*
 * Declares the filter graph's COM interface for the capture code, which adds its source, grabber
 * and renderer filters through AddFilter. As an IUnknown-based interface, each method is bound by
 * its position, so the order here must match the native vtable exactly. Every method returns the
 * raw HRESULT, which callers check with VfwErrorCodes.ThrowOnFailure.
 */
namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The filter graph: IFilterGraph methods first, in vtable order.
    /// </summary>
    [ComImport,
    Guid("56a868a9-0ad4-11ce-b03a-0020af0ba770"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IGraphBuilder
    {
        /// <summary>
        /// A filter must be in the graph before RenderStream can connect it; the name is only a
        /// label within the graph.
        /// </summary>
        [PreserveSig] int AddFilter([In] IBaseFilter filter, [In, MarshalAs(UnmanagedType.LPWStr)] string name);
        [PreserveSig] int RemoveFilter([In] IBaseFilter filter);
        [PreserveSig] int EnumFilters(out IntPtr enumFilters);
        [PreserveSig] int FindFilterByName([In, MarshalAs(UnmanagedType.LPWStr)] string name, out IBaseFilter filter);
        [PreserveSig] int ConnectDirect([In] IPin pinOut, [In] IPin pinIn, [In, MarshalAs(UnmanagedType.LPStruct)] AMMediaType mediaType);
        [PreserveSig] int Reconnect([In] IPin pin);
        [PreserveSig] int Disconnect([In] IPin pin);
        [PreserveSig] int SetDefaultSyncSource();
        [PreserveSig] int Connect([In] IPin pinOut, [In] IPin pinIn);
        [PreserveSig] int Render([In] IPin pinOut);
        [PreserveSig] int RenderFile([In, MarshalAs(UnmanagedType.LPWStr)] string file, [In, MarshalAs(UnmanagedType.LPWStr)] string playList);
        [PreserveSig] int AddSourceFilter([In, MarshalAs(UnmanagedType.LPWStr)] string fileName, [In, MarshalAs(UnmanagedType.LPWStr)] string filterName, out IBaseFilter filter);
        [PreserveSig] int SetLogFile(IntPtr file);
        [PreserveSig] int Abort();
        [PreserveSig] int ShouldOperationContinue();
    }
}
