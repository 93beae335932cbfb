/*
 * Turns BIM property values into display strings, choosing a layout from the unit text: feet with
 * power-of-two inch fractions, feet with decimal inches, metres with centimetres, a number with a
 * unit suffix, or Yes/No. FormatProperty picks a precision and hands off to FormatValueWithUnits.
 * The compound layouts split numbers with ModF and print each part through FormatNumber. Any
 * exception while formatting falls back to the raw value plus the unit text.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using DordeTor.Localization;
using System.Globalization;
using DordeTor.Bim;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Utils
{
    using Resources = DordeTor.Localization.Resources;
    public static class BimValueFormatter
    {
        public static string FormatProperty(Property property)
        {
            // A set Precision wins; otherwise it is inferred from the value's invariant text.
            // Precision means decimal places for decimal layouts and the exponent of a
            // power-of-two inch denominator for fractional ones.
            var precision = (int)(property.Precision ?? CalculatePrecision(Convert.ToString(property.DisplayValue, CultureInfo.InvariantCulture)));
            return FormatValueWithUnits(property.DisplayValue, property.Units, property.Type, precision);
        }

        /// <summary>
        /// Truncates toward zero, and both parts keep the sign of x: 2.75 gives (2, 0.75) and -2.75
        /// gives (-2, -0.75).
        /// </summary>
        private static (int integerValue, double fractionalValue) ModF(double x)
        {
            // Implementation of https://en.cppreference.com/w/cpp/numeric/math/modf
            var integerValue = (int)(0 <= x ? Math.Floor(x) : Math.Ceiling(x));
            var fractionalValue = x - integerValue;
            return (integerValue, fractionalValue);
        }

        /// <summary>
        /// needMinusSign adds a minus only when x is zero or positive, so a negative length whose
        /// whole feet truncate to 0 still shows "-0'"; a negative x prints its own sign.
        /// </summary>
        private static string FormatNumber(double x, int precision, bool needMinusSign = false)
        {
            var result = "";

            if (needMinusSign && x >= 0)
            {
                result += "-";
            }

            // Roundtrip had to be specified otherwise the number stored could differ from a printed with default specification
            // e.g. In japanese town 123D -> ToStringWithDecimalLimit(3) = 279.7065
            // round tripped -> 279.70649999999443
            // getting printed with default specification -> 279.706
            result += x.ToStringWithDecimalLimit(precision, CultureInfo.CurrentCulture, roundTrip: true);
            return result;
        }

        /// <summary>
        /// value is in inches and is rounded to the nearest 1/2^precision inch. For 15 inches at
        /// precision 3: the step is 1/8, value becomes 15.0625, feet 1, leftover inches 3.0625,
        /// whole inches 3, 0.0625 * 8 truncates to numerator 0, giving 1' 3".
        /// </summary>
        private static string FormatFeet(double value, int precision, bool inchesOnly = false)
        {
            var result = "";

            const int inchesPerFoot = 12;

            var inchesRange = 1.0;
            var hasMinus = value < 0;
            for (var i = 0; i < precision; ++i)
            {
                inchesRange *= 2; // power of two
            }

            // Adding half a step turns the later truncations into rounding to the nearest step,
            // away from zero on either sign.
            if (value > 0)
            {
                value += 0.5 / inchesRange;
            }
            else
            {
                value -= 0.5 / inchesRange;
            }

            double inches;
            var feetValue = value / inchesPerFoot;

            // Feet mode takes the inches from the absolute fractional foot, so the sign shows
            // once, on the feet.
            if (!inchesOnly)
            {
                var (feet, fractionalFeet) = ModF(feetValue);
                result = result + FormatNumber(feet, 0, hasMinus) + "' "; 

                inches = Math.Abs(fractionalFeet * inchesPerFoot);
            }
            else
            {
                // Inches-only mode keeps the sign, so whole inches and numerator can both be
                // negative.
                inches = value;
            }

            var (fractionalInches, fractionalInchesRange) = ModF(inches);
            // The leftover fraction of an inch times 2^precision, truncated, is the numerator:
            // 0.3625 * 8 = 2.9 gives 2.
            var (numerator, unused_denominator) = ModF(fractionalInchesRange * inchesRange);

            // Whole inches print when there is no fraction, even as 0, and are left out before a
            // lone fraction, giving "1/4" rather than "0-1/4".
            if (numerator == 0 || fractionalInches != 0)
            {
                result += FormatNumber(fractionalInches, 0);
            }

            if (numerator != 0)
            {
                // After a negative whole inch, the fraction's own minus is dropped to avoid
                // "-1--1/4".
                if (fractionalInches < 0 && numerator < 0)
                {
                    numerator = -numerator;
                }

                // Halves numerator and denominator while the numerator is even; it is nonzero
                // here, so the loop ends. For 1.3 inches at precision 3, 2/8 becomes 1/4 and the
                // result is 1-1/4".
                while (numerator % 2 == 0)
                {
                    numerator /= 2;
                    inchesRange /= 2;
                }

                if (fractionalInches != 0)
                {
                    result += "-";
                }

                result = result + FormatNumber(numerator, 0) + "/" + FormatNumber(inchesRange, 0);
            }

            result += "\"";

            return result;
        }

        /// <summary>
        /// value is in metres; the sign is split off first, so both parts print unsigned after one
        /// leading minus. 2.25 gives metre 2 and centimetre 25.
        /// </summary>
        private static string FormatMeterAndCentimeter(double value, int precision)
        {
            var result = "";

            if (value < 0)
            {
                result = "-";
                value = Math.Abs(value);
            }

            var (meter, fractionalMeter) = ModF(value);
            var centimeter = fractionalMeter * 100;

            return result + FormatNumber(meter, 0) + " m " + FormatNumber(centimeter, precision) + " cm";
        }

        /// <summary>
        /// value is in feet; the leftover fraction times 12 prints as decimal inches with the given
        /// precision, so 1.5 gives 1' and 6".
        /// </summary>
        private static string FormatFeetAndDecimalInches(double value, int precision)
        {
            var result = "";

            if (value < 0)
            {
                result = "-";
                value = Math.Abs(value);
            }

            var (feet, fractionalFeet) = ModF(value);
            var inch = fractionalFeet * 12;

            return result + FormatNumber(feet, 0) + "' " + FormatNumber(inch, precision) + "\"";
        }

        /// <summary>
        /// Returns null when Convert.ChangeType throws; a later .Value on that null throws, which
        /// lands in the catch of FormatValueWithUnits.
        /// </summary>
        private static T? TryConvert<T>(object value) where T : struct
        {
            try
            {
                return (T)Convert.ChangeType(value, typeof(T));
            }
            catch
            {
                return default(T?);
            }
        }

        /// Functions use algorithms from a .NET Framework Double.ToString, see 
        /// https://referencesource.microsoft.com/#mscorlib/system/double.cs,120befd63fd1740a
        public static string FormatValueWithUnits(object value, string units, PropertyType type, int precision = 3)
        {
            string result;
            try
            {
                // A value that does not convert to bool counts as No.
                if (type == PropertyType.Bool)
                {
                    return TryConvert<bool>(value) == true ? Resources.Yes : Resources.No;
                }

                // Space-separated invariant numbers, each formatted as a Double with the same
                // units and joined by ", "; one bad number sends the whole value to the fallback.
                if (type == PropertyType.StringList)
                {
                    var stringList = (string)value;
                    var numberStrings = stringList.Split(' ');
                    var selectedStrings = numberStrings.Select(x => FormatValueWithUnits(double.Parse(x, CultureInfo.InvariantCulture), units, PropertyType.Double, precision));
                    return string.Join(", ", selectedStrings);
                }

                // Only Double and Geometry values are checked for NaN, and NaN wins over any unit
                // layout.
                if ((type == PropertyType.Double || type == PropertyType.Geometry) &&
                    TryConvert<double>(value)?.IsNaN() == true)
                {
                    result = "NaN";
                }
                else if (units == "ft-and-fractional-in")
                {
                    // Unit names match exactly and case-sensitively, whatever the type. These feet
                    // inputs are multiplied by 12 because FormatFeet works in inches, while the
                    // fractional-in branches pass inches as they are.
                    result = FormatFeet(TryConvert<double>(value).Value * 12, precision);
                }
                else if (units == "ft-and-fractional-in^2")
                {
                    result = FormatFeet(TryConvert<double>(value).Value * 12, precision) + " ²";
                }
                else if (units == "ft-and-decimal-in")
                {
                    result = FormatFeetAndDecimalInches(TryConvert<double>(value).Value, precision);
                }
                else if (units == "ft-and-decimal-in^2")
                {
                    result = FormatFeetAndDecimalInches(TryConvert<double>(value).Value, precision) + " ²";
                }
                else if (units == "decimal-in" || units == "in" || units == "inch")
                {
                    result = FormatNumber(TryConvert<double>(value).Value, precision) + "\"";
                }
                else if (units == "decimal-in^2" || units == "in^2" || units == "inch^2")
                {
                    result = FormatNumber(TryConvert<double>(value).Value, precision) + "\" ²";
                }
                else if (units == "decimal-ft" || units == "ft" || units == "feet" || units == "foot")
                {
                    result = FormatNumber(TryConvert<double>(value).Value, precision) + "'";
                }
                else if (units == "decimal-ft^2" || units == "ft^2" || units == "feet^2" || units == "foot^2")
                {
                    result = FormatNumber(TryConvert<double>(value).Value, precision) + "' ²";
                }
                else if (units == "fractional-in")
                {
                    result = FormatFeet(TryConvert<double>(value).Value, precision, inchesOnly: true);
                }
                else if (units == "fractional-in^2")
                {
                    result = FormatFeet(TryConvert<double>(value).Value, precision, inchesOnly: true) + " ²";
                }
                else if (units == "m-and-cm")
                {
                    result = FormatMeterAndCentimeter(TryConvert<double>(value).Value, precision);
                }
                else if (units == "m-and-cm^2")
                {
                    result = FormatMeterAndCentimeter(TryConvert<double>(value).Value, precision) + " ²";
                }
                else if (type == PropertyType.Double
                         && !string.IsNullOrEmpty(units))
                {
                    // Other units on a Double get ^2 and ^3 turned into superscript characters.
                    units = units.Replace("^2", "²");
                    units = units.Replace("^3", "³");
                    result = FormatNumber(TryConvert<double>(value).Value, precision) + " " + units;
                }
                else if (!string.IsNullOrEmpty(units))
                {
                    result = value + " " + units;
                }
                else if (type == PropertyType.Double)
                {
                    result = FormatNumber(TryConvert<double>(value).Value, precision);
                }
                else
                {
                    result = value.ToString();
                }
            }
            catch
            {
                // Reached when a conversion or parse throws; the value is shown unformatted with
                // its units, if any.
                if (!string.IsNullOrEmpty(units))
                {
                    result = value + " " + units;
                }
                else
                {
                    result = value.ToString();
                }
            }

            return result;
        }

        /// <summary>
        /// Reads precision from a number's text. A dot wins: "12.3456" has 4 fraction digits,
        /// capped at 3. Otherwise the digits after a slash are a denominator whose base-2 log is
        /// floored: "37/128" gives 7, "3/3" gives 1.
        /// </summary>
        public static int CalculatePrecision(string number)
        {
            if (string.IsNullOrEmpty(number))
            {
                return 0;
            }

            var integerAndFraction = number.Split('.');
            if (integerAndFraction.Length > 1)
            {
                var fraction = integerAndFraction[1];
                var match = Regex.Match(fraction, @"\d+");
                var matchLength = match.Success ? match.Captures[0].Length : 0;
                return Math.Min(matchLength, 3);
            }

            var decimalFraction = number.Split('/');
            if (decimalFraction.Length > 1)
            {
                // 3/3 37/128
                // Denominator should be integer number
                var denominatorString = decimalFraction[1];
                var match = Regex.Match(denominatorString, @"\d+");

                if (match.Success)
                {
                    if (double.TryParse(match.Captures[0].Value, out var denominator) && !denominator.IsNaN())
                    {
                        return (int)Math.Floor(Math.Log(denominator, 2));
                    }
                }
            }

            // Text with neither a dot nor a usable denominator, such as "42", gives 0.
            return 0;
        }
    }
}
