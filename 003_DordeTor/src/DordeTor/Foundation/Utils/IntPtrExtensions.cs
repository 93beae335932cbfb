/*
 * Recovers the managed object behind a GCHandle pointer, and maps a zero pointer to null instead
 * of failing.
 */
using System;
using System.Runtime.InteropServices;

namespace DordeTor.Foundation.Utils
{
    public static class IntPtrExtensions
    {
        public static object ToObject(this IntPtr ptr)
        {
            return ptr == IntPtr.Zero ? null : GCHandle.FromIntPtr(ptr).Target;
        }
    }
}
