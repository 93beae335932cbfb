/*
 * Holds a length or area as a decimal quantity with a unit, normalizes it to a more readable unit
 * on construction, and renders it as text. Because the constructor calls Simplify, callers only
 * ever see the converted value, for example 18 inches already stored as 1.5 feet or 0.005 m as 5
 * mm. Every ToString overload ends in ParsedString with two decimals. ParsedString picks a display
 * unit again from the stored value and splits imperial lengths into feet and inches. It can also
 * show inches or square units as a whole number plus sixteenths, through DecimalToProperFraction
 * and CheckInchRounding.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DordeTor.Library.Primitives
{
    public class MeasurementValue
    {
        /// <summary>
        /// Denominator for fractional output: fractions are rounded to the nearest sixteenth.
        /// </summary>
        public const int MaxDenominator = 16;

        public MeasurementValue(decimal qty, MeasurementUnit unit)
        {
            Quantity = qty;
            Unit = unit;
            Simplify();
        }

        public decimal Quantity { get; private set; }
        public MeasurementUnit Unit { get; private set; }

        /// <summary>
        /// The parameterless form shows metric lengths in meters and imperial values as decimals
        /// rather than fractions.
        /// </summary>
        public override string ToString()
        {
            return ToString(null, false, true);
        }

        public string ToString(bool metersOnly)
        {
            return ToString(null, false, metersOnly);
        }

        public string ToString(bool useFractions, bool metersOnly)
        {
            return ToString(null, useFractions, metersOnly);
        }

        /// <summary>
        /// A null culture means the current culture; precision is fixed at two decimals, with more
        /// for small metric lengths shown in meters.
        /// </summary>
        public string ToString(CultureInfo cultureInfo, bool useFractions, bool metersOnly)
        {
            return ParsedString(2, useFractions, metersOnly, cultureInfo);
        }

        /// <summary>
        /// Rescales the value toward a more readable unit and changes Quantity and Unit in place;
        /// each call applies at most one conversion, chosen from the current unit.
        /// </summary>
        public void Simplify()
        {
            switch (Unit)
            {
                case MeasurementUnit.Foot:
                    // Feet below one become inches: 0.5 ft becomes 6 in.
                    if (Quantity < 1m)
                    {
                        Quantity *= 12m;
                        Unit = MeasurementUnit.Inch;
                    }

                    break;
                case MeasurementUnit.Inch:
                    if (Quantity >= 12m)
                    {
                        Quantity /= 12m;
                        Unit = MeasurementUnit.Foot;
                    }

                    break;
                case MeasurementUnit.Meter:
                    // Below 0.01 m the value moves to millimeters (0.005 m becomes 5 mm); from
                    // 0.01 up to and including 0.1 m it moves to centimeters (0.05 m becomes 5
                    // cm).
                    if (Quantity < 1m * (1m / 100m))
                    {
                        Quantity *= 1000m;
                        Unit = MeasurementUnit.Millimeter;
                    }
                    else if (Quantity <= 1m * (1m / 10m))
                    {
                        Quantity *= 100m;
                        Unit = MeasurementUnit.Centimeter;
                    }

                    break;
                case MeasurementUnit.Centimeter:
                    // At 100 cm or more the value moves to meters (150 cm becomes 1.5 m); below 10
                    // cm it moves to millimeters (4 cm becomes 40 mm).
                    if (Quantity >= 100m)
                    {
                        Quantity /= 100m;
                        Unit = MeasurementUnit.Meter;
                    }
                    else if (Quantity < 10m)
                    {
                        Quantity *= 10m;
                        Unit = MeasurementUnit.Millimeter;
                    }

                    break;
                case MeasurementUnit.Millimeter:
                    // 2500 mm becomes 2.5 m; 250 mm becomes 25 cm; anything under 10 mm stays as
                    // it is.
                    if (Quantity >= 1000m)
                    {
                        Quantity /= 1000m;
                        Unit = MeasurementUnit.Meter;
                    }
                    else if (Quantity >= 10m)
                    {
                        Quantity /= 10m;
                        Unit = MeasurementUnit.Centimeter;
                    }

                    break;
                case MeasurementUnit.SquareInch:
                    // 144 square inches make one square foot, so 288 in² becomes 2 ft²; no branch
                    // converts square units back down.
                    if(Quantity >= 144.0m)
                    {
						Quantity /= 144m;
						Unit = MeasurementUnit.SquareFoot;
                    }
                    break;
                case MeasurementUnit.SquareFoot:
                // Square feet and the metric square units are kept as given.
                case MeasurementUnit.SquareMillimeter:
				case MeasurementUnit.SquareCentimeter:
                case MeasurementUnit.SquareMeter:
                    //nothing
                    break;
                default:
                    throw new MeasurementException("Unexpected type: " + Unit.ToString());
            }
        }

        /// <summary>
        /// Builds a custom numeric format with up to n optional decimals, for example 2 gives
        /// "0.##", so trailing zeros are dropped and 1.50 prints as 1.5.
        /// </summary>
        private string Format(int? numberOfDecimals)
        {
            numberOfDecimals = Math.Min(28, numberOfDecimals ?? 28);
            return "0." + new string('#', numberOfDecimals.Value);
        }

        /// <summary>
        /// Adds extra digits to the requested precision and clamps the result to 0..28, the range
        /// decimal rounding accepts; with the 2 passed by ToString, add 3 gives 5, and null gives
        /// 28.
        /// </summary>
        private int NumberOfDecimals(int? numberOfDecimals, int? add = null)
        {
            numberOfDecimals = Math.Min(28, (numberOfDecimals ?? 28) + (add ?? 0));
            if (numberOfDecimals < 0) numberOfDecimals = 0;
            return numberOfDecimals.Value;
        }

        /// <summary>
        /// Every branch rounds with Math.Round before formatting, so the format string only trims
        /// trailing zeros.
        /// </summary>
        private string ParsedString(int? nbrDecimals = null, bool useFractions = false, bool metersOnly = false, CultureInfo cultureInfo = null)
        {
            cultureInfo = cultureInfo ?? CultureInfo.CurrentCulture;

            switch (Unit)
            {
                case MeasurementUnit.Inch:
                case MeasurementUnit.Foot:
                    // Both imperial length units are rebased to total inches so feet and inches
                    // can be split: 2.5 ft is 30 in, which gives 2 feet and 6 inches.
                    decimal totalInches = Quantity;
                    if (Unit == MeasurementUnit.Foot)
                    {
                        totalInches *= 12m;
                    }

                    decimal feet = Math.Floor(totalInches / 12m);

                    decimal inches = totalInches % 12m;
                    var parts = new List<string>();
                    // Zero inches add no inch part and zero feet add no foot part, so a whole
                    // number of feet prints only feet and a zero length prints an empty string.
                    if (inches > 0m)
                    {
                        if (useFractions)
                        {
                            // The callback receives the whole inches after sixteenth rounding; if
                            // that reaches 12, it adds one to the captured feet and returns 0, so
                            // 11.98 in prints as 1' 0".
                            var fractionString = DecimalToProperFraction(inches, cultureInfo,
                                roundedInches =>
                                {
                                    CheckInchRounding(ref feet, ref roundedInches);
                                    return roundedInches;
                                });
                            parts.Add(fractionString);
                        }
                        else
                        {
                            // Rounding can itself produce 12 inches (11.996 becomes 12.00), which
                            // CheckInchRounding turns into one more foot and 0 inches; this must
                            // run before feet is formatted below.
                            inches = Math.Round(inches, NumberOfDecimals(nbrDecimals));
                            CheckInchRounding(ref feet, ref inches);
                            parts.Add(inches.ToString(Format(NumberOfDecimals(nbrDecimals)), cultureInfo.NumberFormat));
                        }
                    }

                    string inchString = string.Join(" ", parts);

                    // Inch and foot marks are added only to nonblank parts, and the final join
                    // skips blanks, so no stray marks or spaces appear.
                    if (!string.IsNullOrWhiteSpace(inchString)) inchString += "\"";

                    var footParts = new List<string>();
                    if (feet > 0m)
                    {
                        footParts.Add(feet.ToString(Format(NumberOfDecimals(nbrDecimals)), cultureInfo));
                    }

                    string footString = string.Join(" ", footParts);

                    if (!string.IsNullOrWhiteSpace(footString)) footString += "'";

                    return string.Join(" ", new[] { footString, inchString }.Where(x => !string.IsNullOrWhiteSpace(x)));

                case MeasurementUnit.Millimeter:
                case MeasurementUnit.Centimeter:
                case MeasurementUnit.Meter:
                    // Converts every metric length to meters, then picks the display unit from the
                    // value in meters rather than from the stored unit.
                    decimal meters = Quantity;
                    if (Unit == MeasurementUnit.Centimeter)
                    {
                        meters /= 100m;
                    } 
                    else if (Unit == MeasurementUnit.Millimeter)
                    {
                        meters /= 1000m;
                    }

                    // Below 1 cm the value prints in millimeters, or with metersOnly in meters
                    // with three extra decimals so millimeter precision survives: 0.0054 m prints
                    // as "5.4 mm" or "0.0054 m".
                    if (meters < 1m * (1m / 100m))
                    {
                        if (metersOnly)
                        {
                            var roundedDistance = Math.Round(meters, NumberOfDecimals(nbrDecimals, 3));
                            return roundedDistance.ToString(Format(NumberOfDecimals(nbrDecimals, 3)), cultureInfo) +
                                   " m";
                        }
                        else
                        {
                            var mm = Math.Round(meters * 1000m, NumberOfDecimals(nbrDecimals));
                            return mm.ToString(Format(NumberOfDecimals(nbrDecimals)), cultureInfo) +
                                   " mm";
                        }
                    }
                    else if (meters < 1m * (1m / 10m))
                    {
                        if (metersOnly)
                        {
                            var roundedDistance = Math.Round(meters, NumberOfDecimals(nbrDecimals, 2));
                            return roundedDistance.ToString(Format(NumberOfDecimals(nbrDecimals, 2)), cultureInfo) +
                                   " m";
                        }
                        else
                        {
                            var cm = Math.Round(meters * 100m, NumberOfDecimals(nbrDecimals));
                            return cm.ToString(Format(NumberOfDecimals(nbrDecimals)), cultureInfo) +
                                   " cm";
                        }
                    }
                    else
                    {
                        {
                            // From 10 cm upward the value prints in meters whether or not
                            // metersOnly is set.
                            var m = Math.Round(meters, NumberOfDecimals(nbrDecimals));

                            return m.ToString(Format(NumberOfDecimals(nbrDecimals)), cultureInfo) +
                                   " m";
                        }
                    }

                // Metric areas print in their stored unit, with rounding but no rescaling.
                case MeasurementUnit.SquareMeter:
                    {
                        var m = Math.Round(Quantity, NumberOfDecimals(nbrDecimals));
                        return m.ToString(Format(NumberOfDecimals(nbrDecimals)), cultureInfo) + " m²";
                    }
                case MeasurementUnit.SquareCentimeter:
                    {
                        var cm = Math.Round(Quantity, NumberOfDecimals(nbrDecimals));
                        return cm.ToString(Format(NumberOfDecimals(nbrDecimals)), cultureInfo) + " cm²";
                    }
                case MeasurementUnit.SquareMillimeter:
                    {
                        var mm = Math.Round(Quantity, NumberOfDecimals(nbrDecimals));
                        return mm.ToString(Format(NumberOfDecimals(nbrDecimals)), cultureInfo) + " mm²";
                    }
                case MeasurementUnit.SquareFoot:
                    // Fractional square feet reuse the sixteenths formatter with an identity
                    // callback, since there is no larger unit to carry into.
                    if (useFractions)
                    {
                        return DecimalToProperFraction(Quantity, cultureInfo, x => x) + " ft²";
                    }
                    else
                    {
                        var ft = Math.Round(Quantity, NumberOfDecimals(nbrDecimals));
                        return ft.ToString(Format(NumberOfDecimals(nbrDecimals)), cultureInfo) + " ft²";
                    }

                case MeasurementUnit.SquareInch:
                    if (useFractions)
                    {
                        return DecimalToProperFraction(Quantity, cultureInfo, x => x) + " in²";
                    }
                    else
                    {
                        var ft = Math.Round(Quantity, NumberOfDecimals(nbrDecimals));
                        return ft.ToString(Format(NumberOfDecimals(nbrDecimals)), cultureInfo) + " in²";
                    }
                default:
                    throw new MeasurementException("Unexpected type: " + Unit.ToString());
            }
        }

        /// <summary>
        /// Carries a full 12 inches into the foot count; decimal equality ignores scale, so 12.00
        /// matches 12.0.
        /// </summary>
        private static void CheckInchRounding(ref decimal currentFeet, ref decimal currentInches)
        {
            if (currentInches == 12.0m)
            {
                currentFeet = currentFeet + 1.0m;
                currentInches = 0.0m;
            }
        }

        private static string DecimalToProperFraction(decimal input, CultureInfo cultureInfo, Func<decimal, decimal> validate)
        {
            // Splits the input into whole units and a remainder counted in sixteenths; Math.Round
            // uses banker's rounding by default, so an exact half sixteenth goes to the even
            // count.
            decimal wholeNumber = Math.Truncate(input);
            var fraction = new Fraction((long)Math.Round((input % 1) * MaxDenominator, 0), MaxDenominator);
            // A remainder that rounds up to 16/16 carries into the whole number: 2.99 becomes 3
            // with no fraction.
            if ((double)fraction == 1.0)
            {
                wholeNumber += 1m;
                fraction = Fraction.Zero;
            }

            // The callback runs after the carry, so callers can roll the whole number over into a
            // larger unit.
            wholeNumber = validate(wholeNumber);
            var parts = new List<string>();
            // The whole number is printed when positive, or as "0" when there is no fraction
            // either; for 0.5 only the fraction part appears.
            if (wholeNumber > 0 || (wholeNumber == 0 && (double)fraction == 0.0))
            {
                parts.Add(wholeNumber.ToString(cultureInfo.NumberFormat));
            }

            if ((double)fraction > 0)
            {
                parts.Add(fraction.ToString());
            }

            return string.Join(" ", parts);
        }

    }
}
