using System;

namespace DordeTor.Utils
{
    public static partial class EnumMemberCache
    {
        /// <summary>
        /// Looks name up like GetEnumMemberByName (serialized name, case-sensitive); an unknown or
        /// null name gives false and defaultEnum.
        /// </summary>
        public static bool TryGetEnumMemberByName<T>(string name, out T enumMember, T defaultEnum = default(T)) where T : struct
        {
            if (name != null && GetCache(typeof(T)).TryGetValue(name, out var value))
            {
                enumMember = (T)(object)value;
                return true;
            }

            enumMember = defaultEnum;
            return false;
        }
    }
}
