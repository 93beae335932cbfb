/*
 * Turns a bool binding into Visible or Collapsed, and flips the result when IsInverted is set.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace DordeTor.Diagnostics {
  public class BoolToVisibilityConverter : IValueConverter {
    public bool IsInverted { get; set; }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
      // A null or non-bool value makes this unboxing cast throw.
      var isVisible = (bool)value;
      if (IsInverted) {
        isVisible = !isVisible;
      }

      return isVisible ? Visibility.Visible : Visibility.Collapsed;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
      // Binding back is not supported, so a two-way binding receives null.
      return null;
    }
  }
}
