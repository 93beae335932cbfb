/*
 * P/Invoke declarations for COM moniker parsing in ole32, and for file mappings and memory copies
 * in kernel32. CreateBindCtx supplies the bind context that MkParseDisplayName needs. The mapping
 * calls go in this order: CreateFileMapping, MapViewOfFile, UnmapViewOfFile, then CloseHandle on
 * the mapping handle.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reactive;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;

namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
	public static class NativeMethods
	{
		/// <summary>
		/// The reserved argument must be 0; the IBindCtx it returns is what MkParseDisplayName
		/// takes.
		/// </summary>
		[DllImport("ole32.dll", EntryPoint = "CreateBindCtx")]
		[return: MarshalAs(UnmanagedType.I4)]
		public static extern int CreateBindCtx(
			[In, MarshalAs(UnmanagedType.I4)] int reserved,
			[Out, MarshalAs(UnmanagedType.Interface)] out IBindCtx ppbc
		);

		/// <summary>
		/// pchEaten returns how many characters of szUserName were consumed to build the moniker.
		/// </summary>
		[DllImport("ole32.dll", EntryPoint = "MkParseDisplayName", CharSet = CharSet.Unicode)]
		[return: MarshalAs(UnmanagedType.I4)]
		public static extern int MkParseDisplayName(
			[In, MarshalAs(UnmanagedType.Interface)] IBindCtx pbc,
			[In, MarshalAs(UnmanagedType.LPWStr)] string szUserName,
			[In, Out] ref int pchEaten,
			[Out, MarshalAs(UnmanagedType.Interface)] out IMoniker ppmk
		);

		/// <summary>
		/// The maximum size is split into two 32-bit halves. For example, 6 GiB is 0x1_8000_0000,
		/// so the high half is 1 and the low half is 0x80000000. SetLastError lets
		/// Marshal.GetLastWin32Error report a failure.
		/// </summary>
		[DllImport("kernel32.dll", EntryPoint = "CreateFileMapping", SetLastError = true)]
		public static extern IntPtr CreateFileMapping(
		IntPtr hFile,
		IntPtr lpFileMappingAttributes,
		[In,MarshalAs(UnmanagedType.U4)] PAGE_PROTECT_FLAGS flProtect,
		uint dwMaximumSizeHigh,
		uint dwMaximumSizeLow,
		string lpName);

		[DllImport("kernel32.dll", EntryPoint = "MapViewOfFile", SetLastError = true)]
		public static extern IntPtr MapViewOfFile(
			IntPtr hFileMappingObject,
			[In,MarshalAs(UnmanagedType.U4)] FILE_MAP_ACCESS_FLAGS dwDesiredAccess,
			[SuppressMessage("ReSharper", "InconsistentNaming")] uint dwFileOffsetHigh,
			uint dwFileOffsetLow,
			uint dwNumberOfBytesToMap);

		[DllImport("kernel32.dll", EntryPoint = "UnmapViewOfFile", SetLastError = true)]
		public static extern IntPtr UnmapViewOfFile(IntPtr hFileMappingObject);

		/// <summary>
		/// Binds to kernel32's RtlMoveMemory export, which copies Length bytes and tolerates
		/// overlapping ranges.
		/// </summary>
		[DllImport("Kernel32.dll", EntryPoint = "RtlMoveMemory")]
		public static extern void CopyMemory(IntPtr Destination, IntPtr Source, int Length);

		[DllImport("Kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true)]
		public static extern bool CloseHandle(IntPtr handle);
	}


	[Flags]
	public enum PAGE_PROTECT_FLAGS : uint
	{
		PAGE_READONLY = 0x02,
		PAGE_READWRITE = 0x04,
		PAGE_WRITECOPY = 0x08,
		PAGE_EXECUTE_READ = 0x20,
		PAGE_EXECUTE_READWRITE = 0x40,
		PAGE_EXECUTE_WRITECOPY = 0x80
	}
}
