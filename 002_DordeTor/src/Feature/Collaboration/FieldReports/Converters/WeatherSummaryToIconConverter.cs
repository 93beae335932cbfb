/*
 * Turns a weather summary string into the color image URI of one of eight illustrations: cloudy,
 * partly cloudy, sunny, fog, sleet, snow, windy or rainy. Both PascalCase keys and lowercase or
 * hyphenated keys are accepted, and many conditions share one illustration. Matching is exact and
 * case-sensitive. For example, "Cloudy" and "cloudy" both give the cloudy image, but "CLOUDY"
 * falls through to the default.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using DordeTor.Ui.Assets;
using DordeTor.Utils.Loggers;

namespace DordeTor.Feature.Collaboration.FieldReports.Converters
{
  public class WeatherSummaryToIconConverter : IValueConverter
  {
    public static WeatherSummaryToIconConverter Instance { get; } = new WeatherSummaryToIconConverter();

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      // `as` yields null for a non-string value instead of throwing, and a null key lands in the
      // default branch.
      var summary = value as string;

      switch (summary)
      {
        case "Cloudy":
        case "MostlyCloudy":
        case "cloudy":
          return IllustrationRegistry.WeatherCloudy.ColorUri;

        case "PartlyCloudy":
        case "partly-cloudy":
          return IllustrationRegistry.WeatherPartyCloudy.ColorUri;

        case "Clear":
        case "MostlyClear":
        // Summaries that describe only temperature share the sunny illustration.
        case "Frigid":
        case "Hot":
        case "clear":
          return IllustrationRegistry.WeatherSunny.ColorUri;

        case "Foggy":
        case "Haze":
        case "BlowingDust":
        case "Dust":
        case "Smoke":
        case "Smoky":
        case "fog":
          return IllustrationRegistry.WeatherFog.ColorUri;

        case "MixedRainAndSleet":
        case "MixedRainAndSnow":
        case "MixedRainfall":
        case "MixedSnowAndSleet":
        case "Sleet":
        case "FreezingDrizzle":
        case "FreezingRain":
        case "Hail":
        case "WintryMix":
        case "sleet":
          return IllustrationRegistry.WeatherSleet.ColorUri;

        case "Flurries":
        case "HeavySnow":
        case "ScatteredSnowShowers":
        case "Snow":
        case "SnowShowers":
        case "Blizzard":
        case "BlowingSnow":
        case "SunFlurries":
        case "snow":
          return IllustrationRegistry.WeatherSnow.ColorUri;

        case "Breezy":
        case "Windy":
        // Hurricane and Tornado are grouped with wind, not with the storm keys under rainy.
        case "Hurricane":
        case "Tornado":
        case "wind":
          return IllustrationRegistry.WeatherWindy.ColorUri;

        // Every thunderstorm and storm key shares the rainy illustration; this switch has no
        // separate storm image.
        case "ScatteredThunderstorms":
        case "Drizzle":
        case "HeavyRain":
        case "Rain":
        case "Showers":
        case "ScatteredShowers":
        case "IsolatedThunderstorms":
        case "SevereThunderstorm":
        case "StrongStorms":
        case "SunShowers":
        case "Thunderstorms":
        case "TropicalStorm":
        case "rain":
          return IllustrationRegistry.WeatherRainy.ColorUri;

        // Any unmatched key, including null, is logged with its text, and null is returned so the
        // bound image shows nothing.
        default:
          Logger.LogWarning("No weather icon found for field report weather summary key: " + summary);
          return null;
      }
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new NotImplementedException();
    }
  }
}
