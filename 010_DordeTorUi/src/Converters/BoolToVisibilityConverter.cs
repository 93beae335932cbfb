/*
 * Turns a bool into Visible or Collapsed, optionally inverted. Two shared instances cover the
 * plain and inverted cases, and the constructor is private.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace DordeTor.Ui.Converters
{
    public sealed class BoolToVisibilityConverter : IValueConverter
    {
        public static BoolToVisibilityConverter Instance { get; } = new BoolToVisibilityConverter();
        /// <summary>
        /// For this instance true maps to Collapsed and false to Visible.
        /// </summary>
        public static BoolToVisibilityConverter InverseInstance { get; } = new BoolToVisibilityConverter() { IsInverted = true };

        private BoolToVisibilityConverter()
        {
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var boolValue = (bool)value;
            // Xor with IsInvere to calculate visibility
            if (IsInverted)
                boolValue = !boolValue;

            if (boolValue)
                return Visibility.Visible;

            // False never yields Hidden, so the element gives up its layout space.
            return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Returns true only for Visibility.Visible. Collapsed, Hidden and any non-Visibility
            // value give false, whatever IsInverted is set to.
            if (value is Visibility)
            {
                Visibility visibility = (Visibility)value;
                return (visibility == Visibility.Visible);
            }

            return false;
        }

        public bool IsInverted { get; set; }
    }
}
