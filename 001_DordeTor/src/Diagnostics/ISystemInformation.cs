/*
 * Declares COM interop types that expose two read-only system properties; the coclass binding lets
 * C# code write new SystemInformation() to create the COM object by its class GUID.
 */
using System.Runtime.InteropServices;

#pragma warning disable SA1649 // File name should match first type name
#pragma warning disable SA1402 // File may only contain a single type

namespace DordeTor.Diagnostics
{
    [Guid("ade87bf7-7b56-4275-8fab-b9b0e591844b")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    internal interface ISystemInformation
    {
        /// <summary>
        /// The string comes back as a COM BSTR.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        string OemHardwareSupportLink { get; }

        /// <summary>
        /// VARIANT_BOOL is a 16-bit value, not a 4-byte Win32 BOOL, so this attribute is needed.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool RebootRequired { get; }
    }

    /// <summary>
    /// The Windows Update Agent's SystemInformation object (Microsoft.Update.SystemInfo); new
    /// creates it through its class.
    /// </summary>
    [ComImport]
    [Guid("ade87bf7-7b56-4275-8fab-b9b0e591844b")]
    [CoClass(typeof(SystemInformationClass))]
    internal interface SystemInformation : ISystemInformation
    {
    }

    /// <summary>
    /// This GUID acts as the class ID for object creation.
    /// </summary>
    [ComImport]
    [Guid("c01b9ba0-bea7-41ba-b604-d0a36f469133")]
    internal class SystemInformationClass
    {
    }
}
