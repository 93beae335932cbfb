/*
 * Declares a SafeHandle type for native library handles, plus kernel32 LoadLibrary and
 * GetProcAddress P/Invoke signatures that use it. The handle treats both zero and -1 as invalid.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Security;

namespace DordeTor.Diagnostics {
  internal class WindowsUpdateHelper {
    public class SafeLibraryHandle : SafeHandle {
      /// <summary>
      /// Shared instances for the two invalid values: Null holds zero and Invalid holds -1.
      /// </summary>
      public static readonly WindowsUpdateHelper.SafeLibraryHandle Null = new WindowsUpdateHelper.SafeLibraryHandle(IntPtr.Zero, true);
      public static readonly WindowsUpdateHelper.SafeLibraryHandle Invalid = new WindowsUpdateHelper.SafeLibraryHandle();
      private static readonly IntPtr INVALID_HANDLE_VALUE = new IntPtr(-1);

      public SafeLibraryHandle()
          : base(INVALID_HANDLE_VALUE, true) {
      }

      /// <summary>
      /// The base starts with -1 and SetHandle then stores the passed value, so IsInvalid reflects
      /// the handle the caller supplied.
      /// </summary>
      public SafeLibraryHandle(IntPtr preexistingHandle, bool ownsHandle = true)
          : base(INVALID_HANDLE_VALUE, ownsHandle) {
        this.SetHandle(preexistingHandle);
      }

      public IntPtr Handle => base.handle;

      public override bool IsInvalid => (handle == INVALID_HANDLE_VALUE || handle == IntPtr.Zero);

      protected override bool ReleaseHandle() {
        return false;
      }
    }

    public static class Kernel32 {
      /// <summary>
      /// Ansi marshalling sends the file name as a single-byte string. SetLastError lets callers
      /// read the Win32 error after a failed load.
      /// </summary>
      [DllImport("kernel32", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
      public static extern SafeLibraryHandle LoadLibrary([MarshalAs(UnmanagedType.LPStr)]string lpFileName);

      /// <summary>
      /// ExactSpelling stops the runtime from searching for A or W suffixed names. GetProcAddress
      /// exists only under this exact name.
      /// </summary>
      [DllImport("kernel32", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
      public static extern IntPtr GetProcAddress(SafeLibraryHandle hModule, string procName);
    }
  }
}
