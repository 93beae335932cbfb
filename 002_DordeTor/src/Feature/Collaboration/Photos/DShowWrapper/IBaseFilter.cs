/*
 * Declares the DirectShow filter interface used for the capture source, grabber and renderer that
 * CapDevice adds to its graph. Because the interface is IUnknown-based, the runtime calls each
 * method by its slot, so the order must match the native one. Every method returns its HRESULT
 * unconverted.
 */
namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A DirectShow filter: IPersist and IMediaFilter methods first, in vtable order.
    /// </summary>
    [ComImport,
    Guid("56a86895-0ad4-11ce-b03a-0020af0ba770"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IBaseFilter
    {
        [PreserveSig] int GetClassID(out Guid classId);
        [PreserveSig] int Stop();
        [PreserveSig] int Pause();
        [PreserveSig] int Run(long start);
        [PreserveSig] int GetState([In] int milliSecsTimeout, out FilterState state);
        [PreserveSig] int SetSyncSource([In] IntPtr clock);
        [PreserveSig] int GetSyncSource(out IntPtr clock);
        [PreserveSig] int EnumPins(out IEnumPins enumPins);
        [PreserveSig] int FindPin([In, MarshalAs(UnmanagedType.LPWStr)] string id, out IPin pin);
        /// <summary>
        /// This takes a raw pointer, leaving the caller to marshal the result.
        /// </summary>
        [PreserveSig] int QueryFilterInfo(IntPtr filterInfo);
        [PreserveSig] int JoinFilterGraph([In] IntPtr graph, [In, MarshalAs(UnmanagedType.LPWStr)] string name);
        [PreserveSig] int QueryVendorInfo([MarshalAs(UnmanagedType.LPWStr)] out string vendorInfo);
    }
}
