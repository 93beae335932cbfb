/*
 * Converter that gives a bool telling whether the bound value equals the ConverterParameter. A
 * shared inverse instance negates the result.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace DordeTor.Ui.Converters
{
    [ValueConversion(typeof(object), typeof(bool))]
    public class SingleEqualityToBoolConverter : IValueConverter
    {
        public static SingleEqualityToBoolConverter Instance { get; } = new SingleEqualityToBoolConverter();
        public static SingleEqualityToBoolConverter InverseInstance { get; } = new SingleEqualityToBoolConverter
        {
            IsInverter = true
        };

        public bool IsInverter { get; set; }

        public object Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            // A null value matches only a null parameter. Otherwise the value's own Equals
            // decides, so a string parameter won't match a number.
            var result = value?.Equals(parameter) ?? parameter == null;

            if (IsInverter)
                result = !result;

            return result;
        }

        public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            // true writes the parameter back to the source and false writes null. A null value
            // makes the cast throw.
            var b = (bool)value;
            return b ? parameter : null;
        }
    }
}
