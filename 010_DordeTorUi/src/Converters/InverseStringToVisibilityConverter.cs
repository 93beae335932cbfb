using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using DordeTor.Utils.Extensions;

namespace DordeTor.Ui.Converters
{
    /// <summary>
    /// Visible only when the text is null, empty or whitespace after ReplaceSillyCharacters; any
    /// other text hides the element.
    /// </summary>
    public class InverseStringToVisibilityConverter : IValueConverter
    {
        public static InverseStringToVisibilityConverter Instance { get; } = new InverseStringToVisibilityConverter();
        private InverseStringToVisibilityConverter()
        {
        }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string str = value as string;
            string val = str?.ReplaceSillyCharacters();
            if (string.IsNullOrWhiteSpace(val))
            {
                return Visibility.Visible;
            }

            return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // This should never be hit, as the binding for this is ALWAYS OneWay
            // This exception will protect us against a situation in which we use this converter
            // as TwoWay and the ViewModel value doesn't get updated.
            throw new NotSupportedException("IsNullConverter can only be used OneWay");
        }
    }
}
