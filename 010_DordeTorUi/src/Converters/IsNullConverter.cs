/*
 * One-way converter that reports whether a bound value is missing, treating an empty string as
 * missing too.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace DordeTor.Ui.Converters
{
    public class IsNullConverter : IValueConverter
    {
        public static IsNullConverter Instance { get; } = new IsNullConverter();

        private IsNullConverter()
        {
        }

        /// <summary>
        /// Only null and "" give true. For example, " " and 0 both give false.
        /// </summary>
        public object Convert(object? value, Type targetType, object? parameter, CultureInfo culture) =>
            value == null || (value as string == "");

        public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) =>
            throw new NotSupportedException($"{nameof(IsNullConverter)} can only be used {nameof(BindingMode.OneWay)}");
    }
}
