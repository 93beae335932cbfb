/*
 * Builds display strings for weather data, either a summary from Weather or one hour from
 * HourlyWeather, and picks units from the thread culture captured at construction. Imperial
 * locales show stored temperatures, wind speeds and accumulations as they are, and other locales
 * convert them to metric, so the raw data is treated as Fahrenheit, miles per hour and inches.
 * Summary keys arrive in two spellings, lowercase hyphenated and PascalCase; both map to the same
 * localized text, and the spelling also decides IsDarksky. All strings are computed once in a
 * constructor.
 */
using System;
using System.Collections.Immutable;
using System.Globalization;
using System.Linq;
using System.Threading;
using DordeTor.Library.DataModels;
using DordeTor.Library.Utils;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels
{
    using Resources = DordeTor.Localization.Resources;

    public class WeatherViewModel : ReactiveObject
    {
        /// <summary>
        /// Culture of the constructing thread; every locale check reads its Name, so formatting
        /// doesn't follow later culture changes.
        /// </summary>
        private readonly CultureInfo CurrentLocale;
        /// <summary>
        /// These are plain auto-properties, so assigning them after construction raises no
        /// ReactiveObject change notification.
        /// </summary>
        public string              WeatherText   { get; set; }
        public string              Temperature   { get; set; }
        public string              Wind          { get; set; }
        public string              Humidity      { get; set; }
        public string              Precipitation { get; set; }
        public string              WeatherUpdated { get; set; }
        public string              WeatherHour   { get; set; }
        public string              WeatherSummary { get; set; }
        public string              WeatherPrecipType { get; set; }
        /// <summary>
        /// True when the summary key starts with a lowercase letter, as "partly-cloudy" does. It is
        /// false for PascalCase or empty keys and for a null Weather, and the hourly constructor
        /// never sets it.
        /// </summary>
        public Boolean             IsDarksky { get; set; }

        private bool IsWeatherkit(Weather weather)
        {
            if (weather == null || string.IsNullOrEmpty(weather.SummaryKey))
            {
                // On main reports list, we will get a weather viewmodel where the
                // viewmodel property weather is null. Don't return false because it
                // is not a darksky string.
                return true;
            }
            // Indexing is safe because empty keys returned above; "PartlyCloudy" counts as
            // WeatherKit, while "partly-cloudy" does not.
            char firstCharOfSummaryKey = weather.SummaryKey[0];
            return !char.IsLetter(firstCharOfSummaryKey) || char.IsUpper(firstCharOfSummaryKey);
        }

        /// <summary>
        /// Matched exactly against CultureInfo.Name, so "en-CA" or "es-MX" get metric units while
        /// "en" and "es-US" get Fahrenheit and inches.
        /// </summary>
        private readonly ImmutableHashSet<string> FarenheitAndInchesLocales = new[] { "en-US", "en", "es-US" }.ToImmutableHashSet();
        /// <summary>
        /// Also lists "en-GB", which therefore shows wind in miles per hour but temperature in
        /// Celsius and precipitation in centimeters.
        /// </summary>
        private readonly ImmutableHashSet<string> MilesPerHourLocales = new[] { "en-US", "en", "es-US", "en-GB" }.ToImmutableHashSet();

        /// <summary>
        /// A null weather gives empty strings for every display field, "rain" as the precipitation
        /// type and IsDarksky false.
        /// </summary>
        public WeatherViewModel(Weather weather)
        {
            CurrentLocale = Thread.CurrentThread.CurrentCulture;
            WeatherSummary = weather?.SummaryKey ?? "";
            WeatherText = weather == null ? "" : GetLocalizedWeather(weather.SummaryKey);
            Temperature = weather == null ? "" : GetLocalizedTemperature(weather.MinTemperature, weather.MaxTemperature);
            Wind = weather == null ? "" : GetLocalizedWind(weather.WindSpeed, weather.WindBearingKey);
            Humidity = weather == null ? "" : GetLocalizedHumidity(weather.Humidity);
            WeatherUpdated = weather == null ? "" : GetLocalizedUpdatedText(weather.FetchedAt);

            IsDarksky = !IsWeatherkit(weather);
            // Defaults to "rain" so the precipitation label has a type even when the data has
            // none; the raw key is kept here and is localized only for the label.
            WeatherPrecipType = weather?.PrecipType ?? "rain";
            // Any non-null hourly entry switches the label to the short "Type: amount unit" form
            // with the full unit name.
            Precipitation = weather == null ? "" : GetLocalizedAccumulation(
                GetLocalizedWeather(WeatherPrecipType), 
                weather.Accumulation,
                weather.HourlyWeathers?.Where(x => x != null)?.Any() == true
            );
        }

        /// <summary>
        /// Expects a non-null HourlyWeather. Precipitation, WeatherUpdated and WeatherPrecipType
        /// stay null, and IsDarksky stays false.
        /// </summary>
        public WeatherViewModel(HourlyWeather weather)
        {
            CurrentLocale = Thread.CurrentThread.CurrentCulture;
            WeatherSummary = weather.SummaryKey;
            WeatherText = GetLocalizedWeather(weather.SummaryKey);
            Temperature = GetLocalizedTemperature(weather.Temperature);
            Wind = GetLocalizedWind(weather.WindSpeed, weather.WindBearingKey);
            Humidity = GetLocalizedHumidity(weather.Humidity);
            WeatherHour = GetLocalizedWeatherHour(weather.Hour);
        }

        /// <summary>
        /// Parses "HH:mm:ss" with the current culture and renders a 12-hour time with a lowercase
        /// designator, so "14:30:00" becomes "2:30 pm" in en-US; anything that doesn't parse yields
        /// an empty string.
        /// </summary>
        private string GetLocalizedWeatherHour(string weatherHour)
        {
            if (DateTime.TryParseExact(weatherHour, "HH:mm:ss", null, DateTimeStyles.None, out DateTime dateTime)) {
                // Need to lowercase the am / pm while keeping the rest of the time capitalized like we do elsewhere in the localization
                return $"{dateTime.ToString("h:mm", CultureInfo.CurrentCulture)} {dateTime.ToString("tt", CultureInfo.CurrentCulture).ToLower()}";
            }

            return string.Empty;
        }

        /// <summary>
        /// Maps both key spellings to one resource string. Null or empty shows "-", and any
        /// unlisted key, including a lowercase spelling not listed here, shows
        /// WeatherConditionsNotKnown.
        /// </summary>
        private string GetLocalizedWeather(string weatherSummaryKey) {
            switch (weatherSummaryKey) {
                case null:
                case "":
                    return "-";
                case "Cloudy":
                case "cloudy":
                    return Resources.WeatherCloudy;
                case "PartlyCloudy":
                case "partly-cloudy":
                    return Resources.WeatherPartlyCloudy;
                case "Clear":
                case "clear":
                    return Resources.WeatherClear;
                case "Foggy":
                case "fog":
                    return Resources.WeatherFoggy;
                case "Sleet":
                case "sleet":
                    return Resources.WeatherSleet;
                case "Snow":
                case "snow":
                    return Resources.WeatherSnow;
                case "Windy":
                case "wind":
                    return Resources.WeatherWind;
                case "Rain":
                case "rain":
                    return Resources.WeatherRain;
                case "Dust":
                case "BlowingDust":
                    return Resources.WeatherBlowingDust;
                case "Haze":
                    return Resources.WeatherHaze;
                case "MostlyClear":
                    return Resources.WeatherMostlyClear;
                case "MostlyCloudy":
                    return Resources.WeatherMostlyCloudy;
                case "ScatteredThunderstorms":
                    return Resources.WeatherScatteredThunderstorms;
                case "Smoke":
                    return Resources.WeatherSmoke;
                case "Smoky":
                    return Resources.WeatherSmoky;
                case "Breezy":
                    return Resources.WeatherBreezy;
                case "Drizzle":
                    return Resources.WeatherDrizzle;
                case "HeavyRain":
                    return Resources.WeatherHeavyRain;
                case "Showers":
                    return Resources.WeatherShowers;
                case "Flurries":
                    return Resources.WeatherFlurries;
                case "HeavySnow":
                    return Resources.WeatherHeavySnow;
                case "MixedRainAndSleet":
                    return Resources.WeatherMixedRainAndSleet;
                case "MixedRainAndSnow":
                    return Resources.WeatherMixedRainAndSnow;
                case "MixedRainfall":
                    return Resources.WeatherMixedRainfall;
                case "MixedSnowAndSleet":
                    return Resources.WeatherMixedSnowAndSleet;
                case "ScatteredShowers":
                    return Resources.WeatherScatteredShowers;
                case "ScatteredSnowShowers":
                    return Resources.WeatherScatteredSnowShowers;
                case "SunShowers":
                    return Resources.WeatherSunShowers;
                case "SunFlurries":
                    return Resources.WeatherSunFlurries;
                case "SnowShowers":
                    return Resources.WeatherSnowShowers;
                case "Blizzard":
                    return Resources.WeatherBlizzard;
                case "BlowingSnow":
                    return Resources.WeatherBlowingSnow;
                case "FreezingDrizzle":
                    return Resources.WeatherFreezingDrizzle;
                case "FreezingRain":
                    return Resources.WeatherFreezingRain;
                case "Frigid":
                    return Resources.WeatherFrigid;
                case "Hail":
                    return Resources.WeatherHail;
                case "Hot":
                    return Resources.WeatherHot;
                case "Hurricane":
                    return Resources.WeatherHurricane;
                case "IsolatedThunderstorms":
                    return Resources.WeatherIsolatedThunderstorms;
                case "SevereThunderstorm":
                    return Resources.WeatherSevereThunderstorm;
                case "Thunderstorms":
                    return Resources.WeatherThunderstorms;
                case "StrongStorms":
                    return Resources.WeatherStrongThunderstorms;
                case "Tornado":
                    return Resources.WeatherTornado;
                case "TropicalStorm":
                    return Resources.WeatherTropicalStorm;
                case "WintryMix":
                    return Resources.WeatherWintryMix;
                default:
                    return Resources.WeatherConditionsNotKnown;
            }
        }

        /// <summary>
        /// Formats max before min into WeatherTemperatureText, each as "number unit" with a space;
        /// Celsius values are converted before rounding, and Fahrenheit values are rounded raw.
        /// </summary>
        private string GetLocalizedTemperature(double weatherMinTemperature, double weatherMaxTemperature)
        {
            string tempUnit = Resources.CelsiusAbbreviated;
            int weatherMaxNumber = LocalizationUtils.ToCelsius(weatherMaxTemperature).RoundToInt();
            int weatherMinNumber = LocalizationUtils.ToCelsius(weatherMinTemperature).RoundToInt();

            // The Celsius results above are overwritten in Fahrenheit locales, so both paths end
            // in a whole number.
            if (FarenheitAndInchesLocales.Contains(CurrentLocale.Name))
            {
                tempUnit = Resources.FarenheitAbbreviated;
                weatherMaxNumber = weatherMaxTemperature.RoundToInt();
                weatherMinNumber = weatherMinTemperature.RoundToInt();
            }

            return string.Format(
                Resources.WeatherTemperatureText, 
                string.Format("{0} {1}", weatherMaxNumber, tempUnit), 
                string.Format("{0} {1}", weatherMinNumber, tempUnit)
            );
        }

        /// <summary>
        /// Single-temperature form for one hour, written with a degree sign and no space: 72 in
        /// en-US gives "72°" followed by the Fahrenheit abbreviation.
        /// </summary>
        private string GetLocalizedTemperature(double temperature)
        {
            string tempUnit = Resources.CelsiusAbbreviated;
            int tempNumber = LocalizationUtils.ToCelsius(temperature).RoundToInt();
            if (FarenheitAndInchesLocales.Contains(CurrentLocale.Name))
            {
                tempUnit = Resources.FarenheitAbbreviated;
                tempNumber = temperature.RoundToInt();
            }

            return string.Format(Resources.HourlyWeatherTemperatureText, string.Format("{0}°{1}", tempNumber, tempUnit));
        }

        /// <summary>
        /// Speed is converted to km/h except in MilesPerHourLocales; the bearing key is passed
        /// through unlocalized as the second format argument.
        /// </summary>
        private string GetLocalizedWind(double windSpeed, string windDirection)
        {
            string windUnit = Resources.KmPerHourAbbreviated;
            int windNumber = LocalizationUtils.ToKilometersPerHour(windSpeed).RoundToInt();
            if (MilesPerHourLocales.Contains(CurrentLocale.Name))
            {
                windUnit = Resources.MilesPerHourAbbreviated;
                windNumber = windSpeed.RoundToInt();
            }
            return string.Format(Resources.WeatherWindText, string.Format("{0} {1}", windNumber, windUnit), windDirection);
        }

        private string GetLocalizedHumidity(double humidity)
        {
            // Humidity is a 0–1 fraction: 0.5 becomes 50 and is shown as "50%".
            int humidityPercent = (humidity * 100).RoundToInt();
            return string.Format(Resources.WeatherHumidity, string.Format("{0}%", humidityPercent));
        }

        /// <summary>
        /// useWeatherV3 chooses the short form with full unit names; otherwise the long
        /// WeatherPrecipitation form with abbreviations is used. precipType appears only in the
        /// short form.
        /// </summary>
        private string GetLocalizedAccumulation(string precipType, double accumulation, bool useWeatherV3 = false)
        {
            double amount = Math.Round(LocalizationUtils.ToCentimeters(accumulation), 1);
            string unitString = useWeatherV3 ? Resources.WeatherCentimetersFull : Resources.WeatherCentimetersAbbreviated;
            if (FarenheitAndInchesLocales.Contains(CurrentLocale.Name))
            {
                // Math.Round to one decimal uses banker's rounding, so an accumulation of 0.25
                // inches shows as 0.2, not 0.3.
                amount = Math.Round(accumulation, 1);
                unitString = useWeatherV3 ? Resources.WeatherInchesFull : Resources.WeatherInchesAbbreviated;
            }

            // The amount is formatted with the current culture in both branches, so the decimal
            // separator follows the locale, as in 1,5 for de-DE.
            if (!useWeatherV3)
            {
                // Long format with "Precipitation"
                return string.Format(Resources.WeatherPrecipitation, string.Format("{0} {1}", amount, unitString));
            }
            else
            {
                // Short format, like "Rain: 1 in".
                return $"{precipType}: {amount} {unitString}";
            }
        }

        private string GetLocalizedUpdatedText(DateTime updated) => string.Format(Resources.WeatherLastUpdated, updated.ToSimpleDateAndTimeFormat(true));
    }
}
