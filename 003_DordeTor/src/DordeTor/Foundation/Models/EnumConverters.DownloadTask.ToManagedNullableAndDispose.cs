/*
 * Converts an interop download-task struct to a nullable managed value, then releases the struct's
 * pinned stable pointer even if the conversion throws.
 */
using System;

namespace DordeTor.Foundation.Models
{
    internal static partial class EnumConverters
    {
        public static DownloadTask? ToManagedNullableAndDispose(this CodeGen.SyncProjectDownloadTask__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                // A zero pointer means nothing is pinned, so there is nothing to release.
                if (type.pinned != IntPtr.Zero)
                {
                    CodeGen.Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }

    }
}
