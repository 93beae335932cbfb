using System;
using System.Windows.Data;
using System.Globalization;

namespace DordeTor.Ui.Converters
{
    /// <summary>
    /// Values are the condition, the result for true and the result for false, with an optional
    /// fourth value to compare against.
    /// </summary>
    public class IfConverter : IMultiValueConverter
    {
        public static IfConverter Instance { get; } = new IfConverter();
        public static IfConverter InverseInstance { get; } = new IfConverter() { IsInverter = true };

        public bool IsInverter { get; set; }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // A condition that is not a bool counts as false.
            var comparison = (values[0] as bool?) ?? false;
            var ifTrueResult = values[1];
            var ifFalseResult = values[2];

            // special case where the bound property does not return a bool but we want to test for truthiness using the comparison value
            if (values.Length == 4)
                comparison = Equals(values[0], values[3]);

            comparison = IsInverter ? !comparison : comparison;

            return comparison ? ifTrueResult : ifFalseResult;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
