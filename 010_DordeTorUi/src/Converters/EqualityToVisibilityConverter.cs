/*
 * Compares the bound value with the converter parameter and shows the element only when they are
 * equal, or only when they differ for the inverse instance.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Data;

namespace DordeTor.Ui.Converters
{
    [ValueConversion(typeof(object), typeof(Visibility))]
    public class EqualityToVisibilityConverter : IValueConverter
    {
        public static EqualityToVisibilityConverter Instance { get; } = new EqualityToVisibilityConverter();
        public static EqualityToVisibilityConverter InverseInstance { get; } = new EqualityToVisibilityConverter() { IsInverter = true };

        private EqualityToVisibilityConverter()
        {
        }

        public bool IsInverter { get; set; }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "Proper null handling inserted: this conversion works correctly with null values.")]
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Null against null counts as equal. Otherwise the value's own Equals decides, so
            // types must match: a boxed int 3 equals an int parameter 3, but not the string "3".
            var comparison = value != null ? value.Equals(parameter) : parameter == null;
            // Xor with IsInvere to calculate visibility
            comparison = IsInverter ? !comparison : comparison;

            // For example, value 3 with parameter 3 gives Visible, and the inverse instance gives
            // Collapsed. A mismatch hides with Collapsed, never Hidden.
            return comparison ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
