/*
 * Attaches a fallback value to a property, kept in EmptyValue either as given or converted to a
 * chosen type when the attribute is built.
 */
using System;
using System.Globalization;

namespace DordeTor.Library.DataModels
{
    [AttributeUsage(AttributeTargets.Property)]
    public class UseValueWhenEmptyAttribute : Attribute
    {
        public UseValueWhenEmptyAttribute(object value)
        {
            EmptyValue = value;
        }

        /// <summary>
        /// Lets a literal become another type, such as a string to decimal; a value that can't
        /// convert makes ChangeType throw here.
        /// </summary>
        public UseValueWhenEmptyAttribute(object value, Type type, bool useInvariantCulture = false)
        {
            // Convert value to target type
            EmptyValue = useInvariantCulture
                ? Convert.ChangeType(value, type, CultureInfo.InvariantCulture)
                : Convert.ChangeType(value, type);
        }

        public object EmptyValue { get; }
    }
}
