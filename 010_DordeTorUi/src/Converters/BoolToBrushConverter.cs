/*
 * Picks one of two brushes from a multi-binding: the first value is the condition, and the second
 * and third are the brushes for true and false.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace DordeTor.Ui.Converters
{
    public class BoolToBrushConverter : IMultiValueConverter
    {
        public static BoolToBrushConverter Instance { get; } = new BoolToBrushConverter();

        private BoolToBrushConverter()
        {
        }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Needs exactly three values, with brushes in slots 1 and 2. A null or non-bool first
            // value selects the false brush instead of throwing.
            if (values != null && values.Length == 3 &&
                values[1] is Brush trueBrush && values[2] is Brush falseBrush)
            {
                return (values[0] is bool b && b) ? trueBrush : falseBrush;
            }
            throw new InvalidOperationException("This converter requires a boolean and 2 colors to be passed in as values");
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
