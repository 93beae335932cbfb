/*
 * Converts imperial units to metric.
 */
namespace DordeTor.Library.Utils
{
    public static class LocalizationUtils
    {
        /// <summary>
        /// 5.0 keeps the division in floating point; for example 212 gives 5/9 × 180 = 100.
        /// </summary>
        public static double ToCelsius(double farenheit) => 5.0 / 9 * (farenheit - 32);

        public static double ToCentimeters(double inches) => inches * 2.54;

        public static double ToKilometersPerHour(double milesPerHour) => milesPerHour * 1.60934;
    }
}
