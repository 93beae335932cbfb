/*
 * A one-way binding converter that raises a width to a minimum of 20.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace DordeTor.Ui
{
  internal class WidthToMaxSideLengthConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      if (value is double width)
      {
        // For example, 12 becomes 20, 20 stays 20, and 35.5 stays 35.5.
        return width <= 20.0 ? 20.0 : width;
      }

      // Any value that is not a double, including null, converts to null.
      return null;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new NotImplementedException();
    }
  }
}
