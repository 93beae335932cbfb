/*
 * Controls a VMR-9 renderer in windowless mode, where it draws into a host window given through
 * SetVideoClippingWindow. Callers place the video with SetVideoPosition, read native and ideal
 * sizes, and forward window events through RepaintVideo and DisplayModeChanged.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
	[ComImport, 
	 Guid("8f537d09-f85e-4414-b23b-502e54c79927"),
	 InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	 SuppressUnmanagedCodeSecurity]
	[SuppressMessage("ReSharper", "InconsistentNaming")]
	public interface IVMRWindowlessControl9
	{
		int GetNativeVideoSize(out int lpWidth, out int lpHeight, out int lpARWidth, out int lpARHeight);
		int GetMinIdealVideoSize(out int lpWidth, out int lpHeight);
		int GetMaxIdealVideoSize(out int lpWidth, out int lpHeight);

		[SuppressMessage("ReSharper", "MemberCanBePrivate.Global")]
		int SetVideoPosition([In] DsRect lpSRCRect, [In] DsRect lpDSTRect);

		[SuppressMessage("ReSharper", "MemberCanBePrivate.Global")]
		int GetVideoPosition([Out] DsRect lpSRCRect, [Out] DsRect lpDSTRect);

		[SuppressMessage("ReSharper", "MemberCanBePrivate.Global")]
		int GetAspectRatioMode(out VMR9AspectRatioMode lpAspectRatioMode);
		[SuppressMessage("ReSharper", "MemberCanBePrivate.Global")]
		int SetAspectRatioMode([In] VMR9AspectRatioMode AspectRatioMode);

		[SuppressMessage("ReSharper", "MemberCanBePrivate.Global")]
		int SetVideoClippingWindow([In] IntPtr hwnd);

		[SuppressMessage("ReSharper", "MemberCanBePrivate.Global")]
		int RepaintVideo([In] IntPtr hwnd, [In] IntPtr hdc);

		int DisplayModeChanged();
		/// <summary>
		/// lpDib points to a packed DIB that the renderer allocates; the caller frees it with
		/// Marshal.FreeCoTaskMem.
		/// </summary>
		int GetCurrentImage(out IntPtr lpDib);

		[SuppressMessage("ReSharper", "MemberCanBePrivate.Global")]
		int SetBorderColor([In] int Clr);
		[SuppressMessage("ReSharper", "InconsistentNaming")]
		int GetBorderColor(out int lpClr);
	}
}
