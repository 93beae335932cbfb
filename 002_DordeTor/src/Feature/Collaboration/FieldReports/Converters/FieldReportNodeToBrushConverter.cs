/*
 * Picks the brush for a field report tree node. Folder nodes reuse the document-type brush
 * converter, passing it the node's nearest folder. Every other node gets one shared brush, read
 * from resources once per process.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;
using DordeTor.Library.DataModels;
using DordeTor.Feature.Records.Documents.Converters;
using DordeTor.Ui;

namespace DordeTor.Feature.Collaboration.FieldReports.Converters
{
  public class FieldReportNodeToBrushConverter : IValueConverter
  {
    public static FieldReportNodeToBrushConverter Instance { get; } = new FieldReportNodeToBrushConverter();

    private static SolidColorBrush unknownBrush;

    static FieldReportNodeToBrushConverter()
    {
      // Runs once in the static constructor, so a later change to "UnknownFileColor" is not seen;
      // the fallback passed is null.
      unknownBrush = ResourceHelper.FindResource("UnknownFileColor", (SolidColorBrush)null);
    }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      // A direct cast, so a value that is not a tree node view model throws InvalidCastException,
      // and a null value throws at IsFolder.
      var node = (FieldReportTreeNodeViewModel) value;
      if (node.IsFolder)
        return DocumentTypeToBrushConverter.Instance.Convert(node.NearestFolder, null, null, null);

      return unknownBrush;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new NotImplementedException();
    }
  }
}
