/*
 * Multi-binding converter that builds a Thickness from up to four numeric bindings, in the order
 * Left, Top, Right, Bottom.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace DordeTor.Ui.Converters
{
    public class MultiMarginConverter : IMultiValueConverter
    {
        public static MultiMarginConverter Instance { get; } = new MultiMarginConverter();

        private MultiMarginConverter()
        {
        }

        public object Convert(object?[] values, Type targetType, object? parameter, CultureInfo culture) 
        {
            // Missing or null entries become 0, so [4, 8] gives Thickness(4, 8, 0, 0). Text that
            // isn't numeric makes System.Convert throw.
            return new Thickness(
                System.Convert.ToDouble(values[0] ?? 0),
                System.Convert.ToDouble(values.Length > 1 ? values[1] : 0),
                System.Convert.ToDouble(values.Length > 2 ? values[2] : 0),
                System.Convert.ToDouble(values.Length > 3 ? values[3] : 0));
        }

        public object[] ConvertBack(object? value, Type[] targetTypes, object? parameter, CultureInfo culture) =>
            throw new NotImplementedException();
    }
}
