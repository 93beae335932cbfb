/*
 * Chooses a DataTemplate icon for a field report tree node from resources. Special folders, plain
 * folders and report entries each get their own resource key.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using DordeTor.Library.DataModels;
using DordeTor.Ui;

namespace DordeTor.Feature.Collaboration.FieldReports.Converters
{
  public class FieldReportNodeToIconConverter : IValueConverter
  {
    public static FieldReportNodeToIconConverter Instance { get; } = new FieldReportNodeToIconConverter();

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      var node = (FieldReportTreeNodeViewModel) value;
      string resourceName;

      // The order matters: a node flagged both special and folder gets "FieldReportsAll", because
      // IsSpecialFolder is tested first.
      if (node.IsSpecialFolder)
        resourceName = "FieldReportsAll";
      else if (node.IsFolder)
        resourceName = "Folder";
      else
        resourceName = "FieldReports";

      return ResourceHelper.FindResource(resourceName, (DataTemplate)null);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new NotImplementedException();
    }
  }
}
