/*
 * Maps a bool to an opacity-style double: true gives 1.0, and false gives the converter parameter
 * or 0.0.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace DordeTor.Ui.Converters
{
    public class BoolToDoubleConverter : IValueConverter
    {
        public static BoolToDoubleConverter Instance { get; } = new BoolToDoubleConverter();

        private BoolToDoubleConverter()
        {
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool b = (bool)value;
            if (b)
                return 1.0;

            // Only a boxed double parameter is used. For example, false with parameter 0.5 returns
            // 0.5, while false with no parameter returns 0.0.
            if (parameter is double d)
                return d;

            return 0.0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
