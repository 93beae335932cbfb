/*
 * One-way converter that shows "-" in place of null, an empty collection or an integer zero, and
 * passes other values through unchanged.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows.Data;

namespace DordeTor.Ui.Converters
{
    public class NullOrEmptyToDashConverter : IValueConverter
    {
        public static NullOrEmptyToDashConverter Instance { get; } = new NullOrEmptyToDashConverter();

        private NullOrEmptyToDashConverter()
        {
        }

        public object Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            var dash = "-";
            if (value == null)
                return dash;

            // Strings aren't ICollection, so an empty string passes through as "" and doesn't
            // become a dash.
            if (value is ICollection valCollection)
            {
                if (valCollection == null || valCollection.Count == 0)
                    return dash;
            }
            // Only a boxed int is checked, so 0.0 or 0L are shown as they are.
            if (value is int integer && integer == 0)
                return dash;

            return value;
        }

        public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            throw new NotSupportedException($"{nameof(NullOrEmptyToDashConverter)} can only be used {nameof(BindingMode.OneWay)}");
        }
    }
}
