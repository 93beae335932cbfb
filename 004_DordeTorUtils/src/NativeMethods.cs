/*
 * Declares P/Invoke entry points into user32, gdi32 and kernel32 for the double-click time, device
 * contexts and their capabilities, and global memory status. A DC from CreateDC is what
 * GetDeviceCaps reads and must be released with DeleteDC. MEMORYSTATUSEX is a sequential-layout
 * class that fills in its own size field.
 */
using System;
using System.Runtime.InteropServices;

namespace DordeTor.Utils
{
    /// <summary>
    /// Win32 calls used by the programs and controls.
    /// </summary>
    public static class NativeMethods
    {
        [DllImport("user32.dll")]
        public static extern uint GetDoubleClickTime();

        [DllImport("gdi32.dll", CharSet = CharSet.Unicode)]
        public static extern IntPtr CreateDC(string lpszDriver, string lpszDevice, string lpszOutput, IntPtr lpInitData);

        [DllImport("gdi32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool DeleteDC(IntPtr hdc);

        [DllImport("gdi32.dll")]
        public static extern int GetDeviceCaps(IntPtr hdc, DeviceCap nIndex);

        /// <summary>
        /// In and Out are both given because the class is a reference type: dwLength goes in and
        /// the counters come back filled.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool GlobalMemoryStatusEx([In, Out] MEMORYSTATUSEX lpBuffer);

        /// <summary>
        /// GetDeviceCaps indexes: HORZRES is the width that the desktop is scaled to, DESKTOPHORZRES
        /// the physical width.
        /// </summary>
        public enum DeviceCap
        {
            HORZRES = 8,
            DESKTOPHORZRES = 118,
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public class MEMORYSTATUSEX
        {
            public uint dwLength;
            public uint dwMemoryLoad;
            public ulong ullTotalPhys;
            public ulong ullAvailPhys;
            public ulong ullTotalPageFile;
            public ulong ullAvailPageFile;
            public ulong ullTotalVirtual;
            public ulong ullAvailVirtual;
            public ulong ullAvailExtendedVirtual;

            public MEMORYSTATUSEX()
            {
                // GlobalMemoryStatusEx requires dwLength to hold the structure's size before the
                // call.
                dwLength = (uint)Marshal.SizeOf(typeof(MEMORYSTATUSEX));
            }
        }
    }
}
