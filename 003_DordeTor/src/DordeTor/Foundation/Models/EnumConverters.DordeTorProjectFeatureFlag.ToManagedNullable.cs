/*
 * Converts an interop value holding a pinned handle into a nullable managed feature flag, where a
 * zero handle means null; the disposing variant also releases that handle afterward.
 */
namespace DordeTor.Foundation.Models
{
    using CodeGen;

    internal static partial class EnumConverters
    {
        public static DordeTorProjectFeatureFlag? ToManagedNullable(this FeatureflagsDordeTorProjectFeatureFlag__Internal type)
        {
            // A zero handle marks an absent value, so no conversion is attempted.
            if (type.pinned == System.IntPtr.Zero)
            {
                return null;
            }
            return ToManaged(type);
        }

        public static DordeTorProjectFeatureFlag? ToManagedNullableAndDispose(this FeatureflagsDordeTorProjectFeatureFlag__Internal type)
        {
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                // This runs in finally, so the handle is released even if the conversion throws; a
                // zero handle has nothing to release.
                if (type.pinned != System.IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }
    }
}
