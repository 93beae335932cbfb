/*
 * COM binding for DirectShow's pin enumerator. PreserveSig returns each HRESULT directly.
 */
namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport,
    Guid("56a86892-0ad4-11ce-b03a-0020af0ba770"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IEnumPins
    {
        /// <summary>
        /// Writes at most cPins pins. SizeParamIndex 0 ties the array length to cPins, and
        /// pinsFetched reports how many were filled.
        /// </summary>
        [PreserveSig]
        int Next([In] int cPins, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = (0))] IPin[] pins, out int pinsFetched);

        [PreserveSig]
        int Skip([In] int cPins);

        [PreserveSig]
        int Reset();

        [PreserveSig]
        int Clone(out IEnumPins enumPins);
    }
}
