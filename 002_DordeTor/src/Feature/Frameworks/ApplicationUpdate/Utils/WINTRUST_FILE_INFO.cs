/*
 * Mirrors the Windows WINTRUST_FILE_INFO structure: its own size, the file path marshaled as a
 * string pointer, a file handle left zero, and an optional subject GUID. The constructor copies a
 * non-empty GUID into unmanaged memory, and Dispose frees it and zeroes the pointer.
 */
using System;
using System.Runtime.InteropServices;
using DordeTor.Library;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Utils;
using DordeTor.Utils.Exceptions;
using DordeTor.Utils.Loggers;
using ReactiveUI;

namespace DordeTor.Feature.Frameworks.ApplicationUpdate.Utils
{
    internal partial struct WINTRUST_FILE_INFO : IDisposable
    {
        public uint cbStruct;
        [MarshalAs(UnmanagedType.LPTStr)] public string pcwszFilePath;
        public IntPtr hFile;
        public IntPtr pgKnownSubject;

        public WINTRUST_FILE_INFO(string fileName, Guid subject)
        {
            cbStruct = (uint)Marshal.SizeOf(typeof(WINTRUST_FILE_INFO));
            pcwszFilePath = fileName;

            if (subject != Guid.Empty)
            {
                // Being a struct, every copy holds this same pointer, but Dispose clears the field
                // only on the copy it runs on, so exactly one copy should be disposed.
                pgKnownSubject = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(System.Guid)));
                Marshal.StructureToPtr(subject, pgKnownSubject, true);
            }
            else
            {
                pgKnownSubject = IntPtr.Zero;
            }

            hFile = IntPtr.Zero;
        }

        public void Dispose()
        {
            Dispose(true);
        }

        private void Dispose(bool disposing)
        {
            if (pgKnownSubject != IntPtr.Zero)
            {
                Marshal.DestroyStructure(pgKnownSubject, typeof(Guid));
                Marshal.FreeHGlobal(pgKnownSubject);
                pgKnownSubject = IntPtr.Zero;
            }
        }
    }
}
