/*
 * Maps a FieldReportStatus to a brush for bindings. The same mapping is exposed as a static method
 * for code that needs a color outside a binding. The private constructor leaves Instance as the
 * only object.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;
using DordeTor.Library.DataModels;
using DordeTor.Ui;

namespace DordeTor.Feature.Collaboration.FieldReports.Converters
{
  public class FieldReportStatusToBrushConverter : IValueConverter
  {
    public static FieldReportStatusToBrushConverter Instance { get; } = new FieldReportStatusToBrushConverter();

    private FieldReportStatusToBrushConverter()
    {
    }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      var status = (FieldReportStatus) value;
      return Convert(status);
    }

    /// <summary>
    /// Returns the primary color for a given field report status.
    /// </summary>
    public static Brush Convert(FieldReportStatus status)
    {
      // Black does two jobs: it is the fallback handed to each resource lookup, and it is the
      // result for any status not listed below. For example, an unlisted status returns Black
      // without touching resources.
      var defaultBrush = Brushes.Black;

      switch (status)
      {
        case FieldReportStatus.Archived:
          return ResourceHelper.FindResource("Charcoal700Brush", (Brush)defaultBrush);
        case FieldReportStatus.Draft:
          return ResourceHelper.FindResource("YellowOrange500Brush", (Brush)defaultBrush);
        case FieldReportStatus.Submitted:
          return ResourceHelper.FindResource("Green500Brush", (Brush)defaultBrush);
        default:
          return defaultBrush;
      }
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      // Status brushes are one-way; a brush cannot be turned back into a status.
      throw new NotSupportedException();
    }
  }
}
