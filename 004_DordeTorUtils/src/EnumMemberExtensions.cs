using System;

namespace DordeTor.Utils
{
    /// <summary>
    /// EnumMemberCache's lookups in extension form (value.GetEnumMemberName()); the cache's own
    /// methods stay plain statics for callers that import them with using static.
    /// </summary>
    public static class EnumMemberExtensions
    {
        public static string GetEnumMemberName(this Enum value) => EnumMemberCache.GetEnumMemberName(value);

        public static string GetLocalizedString(this Enum value) => EnumMemberCache.GetLocalizedString(value);

        public static TAttribute GetAttributeByEnum<TAttribute>(this Enum value) where TAttribute : Attribute =>
            EnumMemberCache.GetAttributeByEnum<TAttribute>(value);
    }
}
