/*
 * Binding converter that turns the app's own Color type into a WPF SolidColorBrush. It is used one
 * way only, through a single shared instance.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;
using SysColor = System.Drawing.Color;
using DordeTor.Ui.Utils;
using Color = DordeTor.Utils.Color.Color;

namespace DordeTor.Ui.Converters
{
    public class DordeTorColorToBrushConverter : IValueConverter
    {
        public static DordeTorColorToBrushConverter Instance { get; } = new DordeTorColorToBrushConverter();

        private DordeTorColorToBrushConverter()
        {
        }

        public object Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            // Any value that isn't this Color type makes the cast throw, so the binding source
            // must always supply one.
            var color = (Color)value;
            var systemColor = color.ToSystemColor();
            // A new brush is made on each conversion and nothing is cached.
            return new SolidColorBrush(systemColor);
        }

        public object ConvertBack(object? value, Type targetTypes, object? parameter, CultureInfo culture) =>
            throw new NotSupportedException();
    }
}
