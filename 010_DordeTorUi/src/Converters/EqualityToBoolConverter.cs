/*
 * Reports whether all values of a multi-binding are equal, optionally inverted, for use where a
 * bool result is wanted.
 */
using System;
using System.Linq;
using System.Windows.Data;
using System.Globalization;

namespace DordeTor.Ui.Converters
{
    public class EqualityToBoolConverter : IMultiValueConverter
    {
        public static EqualityToBoolConverter Instance { get; } = new EqualityToBoolConverter();
        public static EqualityToBoolConverter InverseInstance { get; } = new EqualityToBoolConverter() { IsInverter = true };

        public bool IsInverter { get; set; }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            bool returnValue = false;
            // A null or empty array leaves the result false, so the inverse instance returns true
            // for it.
            if (values != null && values.Any())
            {
                var firstValue = values.First();
                // The comparison is by value on boxed objects, so two equal boxed numbers such
                // as 5 and 5 compare equal.
                returnValue = values.All(x => object.Equals(x, firstValue));
            }
            // A single value always matches itself, giving true. For example, [1, 1, 2] gives
            // false, and the inverse instance gives true.
            return this.IsInverter ? !returnValue : returnValue;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
