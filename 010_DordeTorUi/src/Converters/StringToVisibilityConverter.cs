/*
 * Converter that collapses an element when its bound text is null, not a string, or blank after
 * ReplaceSillyCharacters has been applied.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using DordeTor.Utils.Extensions;

namespace DordeTor.Ui.Converters
{
    public class StringToVisibilityConverter : IValueConverter
    {
        public static StringToVisibilityConverter Instance { get; } = new StringToVisibilityConverter();

        private StringToVisibilityConverter()
        {
        }

        public object Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            var str = value as string;
            // The blank test runs on the replaced text, so what ReplaceSillyCharacters changes
            // decides visibility.
            str = str != null ? StringExtensions.ReplaceSillyCharacters(str) : null;

            if (string.IsNullOrWhiteSpace(str))
                return Visibility.Collapsed;
            return Visibility.Visible;
        }

        public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            // Writing back always gives null.
            return null;
        }
    }
}
