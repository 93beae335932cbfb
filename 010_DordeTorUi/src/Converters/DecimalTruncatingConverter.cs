/*
 * Displays a double as text limited to a fixed number of digits after the decimal point, and
 * parses edited text back into a double.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows;
using System.Windows.Data;
using DordeTor.Utils.Extensions;

namespace DordeTor.Ui.Converters
{
    public class DecimalTruncatingConverter : IValueConverter
    {
        /// <summary>
        /// The only instance, with a limit of 4 digits after the point.
        /// </summary>
        public static DecimalTruncatingConverter FourDecimalPointLimiterInstance { get; } = new DecimalTruncatingConverter(4);

        private int postDecimalPointCharacterLimit;

        private DecimalTruncatingConverter(int decimalLimit)
        {
            postDecimalPointCharacterLimit = decimalLimit;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is double)
            {
                var decimalValue = (double)value;
                // Formats with the current thread's culture rather than the culture argument of
                // the binding. Any non-double value gives null.
                return decimalValue.ToStringWithDecimalLimit(postDecimalPointCharacterLimit, Thread.CurrentThread.CurrentCulture, false);
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Parsing uses NumberStyles.Any and the thread culture, so group separators and
            // currency symbols are accepted. Text that cannot be parsed gives null.
            if (value is string && double.TryParse((string)value, NumberStyles.Any, Thread.CurrentThread.CurrentCulture, out var doubleResult))
            {
                return doubleResult;
            }
                                
            return null;
        }
    }
}
