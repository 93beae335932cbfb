namespace DordeTor.Foundation.Models
{
    using System;
    using CodeGen;

    internal static partial class EnumConverters
    {
        #region DordeTorProjectFeatureFlag

        /// <summary>
        /// Matches the native handle against the handle of each member, as ToNative gives them;
        /// the handle passed in is left untouched.
        /// </summary>
        public static DordeTorProjectFeatureFlag ToManaged(this FeatureflagsDordeTorProjectFeatureFlag__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.FeatureflagsDordeTorProjectFeatureFlag__Internal was null");
            }
            foreach (var flag in Enum.GetValues<DordeTorProjectFeatureFlag>())
            {
                using (var managedInstance = flag.ToNative())
                {
                    if (type.pinned == managedInstance.Pinned)
                    {
                        return flag;
                    }
                }
            }
            throw new NotImplementedException("Not implemented");
        }

        #endregion
    }
}
