/*
 * Converts native sync values to managed ones while releasing their stable pointer, and converts
 * an optional managed download task to a wrapped native value.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Models
{
    internal static partial class EnumConverters
    {
        public static DownloadSyncStateKey ToManagedAndDispose(this SyncDownloadSyncStateKey__Internal type)
        {
            try
            {
                return ToManaged(type);
            }
            finally
            {
                // Runs in finally so the stable pointer is released even when ToManaged throws.
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        
        public static KotlinRef<SyncProjectDownloadTask__Internal> ToNative(this DownloadTask? type)
        {
            if (type == null)
            {
                // A null task becomes a native value whose pinned pointer is zero, rather than an
                // error.
                return new SyncProjectDownloadTask__Internal
                {
                    pinned = IntPtr.Zero
                }.Wrap();
            }
            return ToNative(type.Value);
        }
    }
}
