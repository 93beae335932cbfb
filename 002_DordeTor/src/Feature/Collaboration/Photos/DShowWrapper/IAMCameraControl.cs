namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    ///     Interface for access of camera controller positioning for the DirectShow Camera.
    /// </summary>
    [ComImport,
        Guid("C6E13370-30AC-11d0-A18C-00A0C9118956"),
        InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
        SuppressUnmanagedCodeSecurity]
    public interface IAMCameraControl
    {
        /// <summary>
        ///     Get the range values of a camera control property.
        /// </summary>
        /// <param name="Property">The property id.</param>
        /// <param name="pMin">The minimum value.</param>
        /// <param name="pMax">The maximum value.</param>
        /// <param name="pSteppingDelta">The change for each step from min to max.</param>
        /// <param name="pDefault">The default value.</param>
        /// <param name="pCapsFlags">The capabilities flags.</param>
        /// <returns>HRESULT indicating success.</returns>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetRange(
            [In] CameraControlProperty Property,
            out int pMin,
            out int pMax,
            out int pSteppingDelta,
            out int pDefault,
            out CameraControlFlags pCapsFlags);

        /// <summary>
        ///     Sets the value for a camera control property.
        /// </summary>
        /// <param name="Property">Camera control property id.</param>
        /// <param name="lValue">New value.</param>
        /// <param name="Flags">Flags for the new value.</param>
        /// <returns>HRESULT indicating success.</returns>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Set(
            [In] CameraControlProperty Property,
            [In] int lValue,
            [In] CameraControlFlags Flags);

        /// <summary>
        ///     The get the value for a camera control property.
        /// </summary>
        /// <param name="Property">Camera control property id.</param>
        /// <param name="lValue">Output value.</param>
        /// <param name="Flags">Output flags of the value.</param>
        /// <returns>HRESULT indicating success.</returns>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Get(
            [In] CameraControlProperty Property,
            out int lValue,
            out CameraControlFlags Flags);
    }
}
