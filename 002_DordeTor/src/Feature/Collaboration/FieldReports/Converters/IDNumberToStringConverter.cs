using System;
using System.Windows.Data;
using DordeTor.Localization;

namespace DordeTor.Feature.Collaboration.FieldReports.Converters
{
    /// <summary>
    /// A field report's number as its ID text ("ID #12"); a report with no number yet gives an
    /// empty string.
    /// </summary>
    public class IDNumberToStringConverter : IValueConverter
    {
        public static IDNumberToStringConverter Instance { get; } = new IDNumberToStringConverter();

        public string Convert(int? reportNumber)
        {
            return reportNumber.HasValue ? $"{Resources.ID} #{reportNumber}" : string.Empty;
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return Convert(value as int?);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
