/*
 * Configures the Video Mixing Renderer 9 filter: its stream count, rendering preferences and
 * rendering mode, passed as ints or VMR9 enums. Each method returns its HRESULT as an int.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
	[SuppressMessage("ReSharper", "InconsistentNaming")]
	[ComImport]
	[Guid("5a804648-4f66-4867-9c43-4f5c822cf1b8")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[SuppressUnmanagedCodeSecurity]
	public interface IVMRFilterConfig9
	{
		[PreserveSig]
		int SetImageCompositor([In] IntPtr lpVMRImgCompositor);

		[PreserveSig]
		int SetNumberOfStreams([In] int dwMaxStreams);

		[PreserveSig]
		int GetNumberOfStreams(out int pdwMaxStreams);

		[PreserveSig]
		int SetRenderingPrefs([In] VMR9RenderPrefs dwRenderFlags);

		[PreserveSig]
		int GetRenderingPrefs(out VMR9RenderPrefs pdwRenderFlags);

		/// <summary>
		/// Set the mode before the renderer's input pins connect; Windowless is the mode that
		/// exposes IVMRWindowlessControl9.
		/// </summary>
		[PreserveSig]
		int SetRenderingMode([In] VMR9Mode Mode);

		[PreserveSig]
		int GetRenderingMode(out VMR9Mode Mode);
	}
}
