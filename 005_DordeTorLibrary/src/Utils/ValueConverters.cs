using System;
using System.Globalization;

namespace DordeTor.Library.Utils
{
    /// <summary>
    /// Converters between the text a user types in a field and the value stored for it. Empty
    /// text converts to no value.
    /// </summary>
    public static class ValueConverters
    {
        private const double MillisecondsPerDay = 24 * 60 * 60 * 1000;

        public static bool DefaultStringConverter<T>(T input, out string output)
        {
            output = input?.ToString();
            return true;
        }

        public static bool StringToDouble(string input, out double? output)
        {
            output = null;
            if (string.IsNullOrWhiteSpace(input))
                return true;
            if (!double.TryParse(input, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out var value))
                return false;
            output = value;
            return true;
        }

        /// <summary>
        /// A number of days, which may have a fraction, as milliseconds.
        /// </summary>
        public static bool DaysToMilliseconds(string input, out long? output)
        {
            var isNumber = StringToDouble(input, out var days);
            output = days == null ? null : (long?)Math.Round(days.Value * MillisecondsPerDay);
            return isNumber;
        }

        public static bool MillisecondsToDays(long? input, out string output)
        {
            output = input == null ? null : (input.Value / MillisecondsPerDay).ToString(CultureInfo.CurrentCulture);
            return true;
        }
    }
}
