/*
 * Gives a DataTemplate icon for a precipitation type. Only the exact lowercase keys "snow" and
 * "rain" match. Anything else, including null or a non-string value, logs a warning and returns
 * null.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using DordeTor.Ui;
using DordeTor.Utils.Loggers;

namespace DordeTor.Feature.Collaboration.FieldReports.Converters
{
  public class WeatherSummaryToPrecipitationIconConverter : IValueConverter
  {
    public static WeatherSummaryToPrecipitationIconConverter Instance { get; } = new WeatherSummaryToPrecipitationIconConverter();

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      var weatherPrecipitationType = value as string;

      switch (weatherPrecipitationType)
      {
        case "snow":
          // The null default is the fallback passed to the lookup when the named template is not
          // in resources.
          return ResourceHelper.FindResource("Snow", (DataTemplate)null);
        case "rain":
          return ResourceHelper.FindResource("Raindrop", (DataTemplate)null);
        default:
          Logger.LogWarning("No precipitation icon found for field report weather precip type: " + weatherPrecipitationType);
          return null;
      }
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new NotImplementedException();
    }
  }
}
