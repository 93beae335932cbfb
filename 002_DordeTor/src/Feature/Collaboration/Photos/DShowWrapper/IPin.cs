/*
 * Declares a filter pin's COM interface, so FindPin and the graph's connection methods have a pin
 * type to pass. Methods are matched by vtable slot, so none may be reordered or removed. Each
 * returns its HRESULT instead of throwing.
 */
namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A filter's pin. Methods are in vtable order; the ones the capture graph never calls take
    /// raw pointers.
    /// </summary>
    [ComImport,
    Guid("56a86891-0ad4-11ce-b03a-0020af0ba770"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IPin
    {
        [PreserveSig] int Connect([In] IPin receivePin, [In, MarshalAs(UnmanagedType.LPStruct)] AMMediaType mediaType);
        [PreserveSig] int ReceiveConnection([In] IPin connector, [In, MarshalAs(UnmanagedType.LPStruct)] AMMediaType mediaType);
        [PreserveSig] int Disconnect();
        [PreserveSig] int ConnectedTo(out IPin pin);
        /// <summary>
        /// The caller supplies the AMMediaType, which is filled in place. Its format block then
        /// belongs to the caller and is freed by the type's Dispose.
        /// </summary>
        [PreserveSig] int ConnectionMediaType([Out, MarshalAs(UnmanagedType.LPStruct)] AMMediaType mediaType);
        [PreserveSig] int QueryPinInfo(IntPtr pinInfo);
        [PreserveSig] int QueryDirection(out PinDirection pinDirection);
        [PreserveSig] int QueryId([MarshalAs(UnmanagedType.LPWStr)] out string id);
        [PreserveSig] int QueryAccept([In, MarshalAs(UnmanagedType.LPStruct)] AMMediaType mediaType);
        [PreserveSig] int EnumMediaTypes(out IntPtr enumMediaTypes);
        [PreserveSig] int QueryInternalConnections(IntPtr pins, ref int pinCount);
        [PreserveSig] int EndOfStream();
        [PreserveSig] int BeginFlush();
        [PreserveSig] int EndFlush();
        [PreserveSig] int NewSegment(long start, long stop, double rate);
    }
}
