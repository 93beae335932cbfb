/*
 * Static helpers that let code-behind call the shared bool-to-visibility instances directly, with
 * the current UI culture.
 */
using System.Globalization;
using System.Windows;

namespace DordeTor.Ui.Converters
{
    public class Converter
    {
        public static Visibility BoolToVisibility(bool value)
        {
            return (Visibility)BoolToVisibilityConverter.Instance.Convert(value, typeof(Visibility), null, CultureInfo.CurrentUICulture);
        }

        public static Visibility InverseBoolToVisibility(bool value)
        {
            // Inverted: true returns Collapsed and false returns Visible.
            return (Visibility)BoolToVisibilityConverter.InverseInstance.Convert(value, typeof(Visibility), null, CultureInfo.CurrentUICulture);
        }
    }
}
