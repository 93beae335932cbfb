using System;
using System.Globalization;

namespace DordeTor.Utils.Extensions
{
    public static class DoubleExtensions
    {
        public static double AtMost(this double value, double max) => Math.Min(value, max);

        public static double Abs(this double value) => Math.Abs(value);

        public static int Abs(this int value) => Math.Abs(value);

        public static bool IsNaN(this double value) => double.IsNaN(value);

        /// <summary>
        /// The nearest int; a value halfway between two ints goes to the even one (Math.Round).
        /// </summary>
        public static int RoundToInt(this double value) => (int)Math.Round(value);

        /// <summary>
        /// Limits value to [min, max]; when max is below min, min wins.
        /// </summary>
        public static double Clamp(this double value, double min, double max) => Math.Max(min, Math.Min(value, max));

        /// <summary>
        /// A limit of 2 builds "#.##", or "0.##" with leadingZero. So 0.5 prints ".5" or "0.5", and
        /// 3.14159 prints "3.14".
        /// </summary>
        public static string ToStringWithDecimalLimit(this double @this, int postDecimalPointCharacterLimit, CultureInfo culture, bool leadingZero = false)
            => @this.ToString($"{(leadingZero ? '0' : '#')}.{new string('#', postDecimalPointCharacterLimit)}", culture);

        /// <summary>
        /// With roundTrip the limit is applied to the shortest text that reads back as the same
        /// double, so 279.7065 (stored as 279.70649999999443) prints "279.707" with a limit of 3.
        /// </summary>
        public static string ToStringWithDecimalLimit(this double @this, int postDecimalPointCharacterLimit, CultureInfo culture, bool roundTrip, bool leadingZero = false)
            => roundTrip && !double.IsNaN(@this) && !double.IsInfinity(@this)
                ? decimal.Parse(@this.ToString("R", CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture)
                    .ToString($"{(leadingZero ? '0' : '#')}.{new string('#', postDecimalPointCharacterLimit)}", culture)
                : @this.ToStringWithDecimalLimit(postDecimalPointCharacterLimit, culture, leadingZero);

        public static double SafeParseToDouble(this object objectToParse, CultureInfo cultureInfo = null)
        {
            if (cultureInfo == null)
            {
                cultureInfo = CultureInfo.CurrentCulture;
            }

            if (double.TryParse(objectToParse as string, NumberStyles.Any, cultureInfo, out double result))
            {
                return result;
            }

            // An empty string returns 0 instead of reaching Convert, which throws FormatException
            // on it.
            if (objectToParse as string == "")
            {
                return 0;
            }

            // Non-strings such as int or decimal are converted here. Null yields 0, and an
            // unparsable string throws FormatException.
            return Convert.ToDouble(objectToParse, cultureInfo);
        }
    }
}
