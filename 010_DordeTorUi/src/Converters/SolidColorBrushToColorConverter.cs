/*
 * One-way converter that pulls the Color out of a SolidColorBrush, for bindings that need a Color
 * instead of a Brush.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace DordeTor.Ui.Converters
{
    public class SolidColorBrushToColorConverter : IValueConverter
    {
        public static SolidColorBrushToColorConverter Instance { get; } = new SolidColorBrushToColorConverter();

        private SolidColorBrushToColorConverter()
        {
        }

        public object Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            if (value is SolidColorBrush brush)
                return brush.Color;

            // Null or any other brush type, such as a gradient, throws here and doesn't fall back
            // to a default colour.
            throw new NullReferenceException($"No color found for \"{value}\". Are you using a SolidColorBrush?");
        }

        public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) =>
            throw new NotImplementedException();
    }
}
