using System;

namespace DordeTor.Utils
{
    /// <summary>
    /// Provide custom sorting for Enums. Attach this to Enum fields to modify the order it will appear in tables,
    /// dropdowns, etc when sorted alphabetically. This is necessary if the Enums have localized names they would be
    /// sorted by.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumSortAttribute : Attribute
    {
        public IComparable Order { get; }

        public EnumSortAttribute(int order)
        {
            Order = order;
        }
    }
}
