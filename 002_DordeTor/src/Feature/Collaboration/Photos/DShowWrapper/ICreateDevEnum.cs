namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ComTypes = System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Used to create an IEnumMoniker object for enumerating the moniker 
    /// categories on the system, or for enumerating the monikers within a category.
    /// </summary>
    [Guid("29840822-5B84-11D0-BD3B-00A0C911CE86"),
        InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
        ComImport]
    internal interface ICreateDevEnum
    {
        /// <summary>
        /// The HRESULT is returned directly. A non-error code can still leave enumMoniker null when
        /// the category has no devices, so check it before use.
        /// </summary>
        [PreserveSig]
        int CreateClassEnumerator(
            [In] ref Guid type,
            out ComTypes.IEnumMoniker enumMoniker,
            [In] int flags);
    }
}
