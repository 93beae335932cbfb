/*
 * Stores an area in one of two canonical units, square meters or square inches, and picks a
 * readable unit when it is displayed. The constructor folds square feet into square inches and
 * square centimeters or millimeters into square meters, so Value and BaseUnit are always in
 * canonical form. DisplayString then scales back up or down by magnitude and rounds. Metric and
 * imperial areas are never converted into each other.
 */
using System;
using DordeTor.Library.Primitives;

namespace DordeTor.Library.Primitives
{
    public class Area : IMeasurement
    {
        public const string SquareMilimeters = "mm²";
        public const string SquareCentimeters = "cm²";
        public const string SquareMeters = "m²";

        public const string SquareInches = "in²";
        public const string SquareFeet = "ft²";

        public Area(MeasurementUnit unit, decimal value)
        {
            // Example: 2 ft² is stored as 288 in², and 500 cm² becomes 0.05 m².
            if (unit == MeasurementUnit.SquareFoot)
            {
                value *= 144;
                unit = MeasurementUnit.SquareInch;
            }
            else if (unit == MeasurementUnit.SquareCentimeter)
            {
                value /= 10000;
                unit = MeasurementUnit.SquareMeter;
            }
            else if (unit == MeasurementUnit.SquareMillimeter)
            {
                value /= 1000000;
                unit = MeasurementUnit.SquareMeter;
            }

            // Any unit still left after the folds above, such as a length unit, throws
            // MeasurementException.
            if (unit == MeasurementUnit.SquareMeter || unit == MeasurementUnit.SquareInch)
            {
                BaseUnit = unit;
                Value = value;
            }
            else
            {
                throw new MeasurementException($"Unsupported base unit {unit}");
            }
        }

        public decimal Value { get; }

        public MeasurementUnit BaseUnit { get; }

        public MeasurementValue DisplayString()
        {
            // Default precision is one decimal for imperial areas and two for metric ones.
            return DisplayString(BaseUnit == MeasurementUnit.SquareInch ? 1 : 2);
        }

        public MeasurementValue DisplayString(int numberOfDecimals)
        {
            if (BaseUnit == MeasurementUnit.SquareInch)
            {
                // 144 in² is exactly one square foot, so 288 in² displays as 2 ft² while 100 in²
                // stays in square inches.
                if (Value >= 144.0M)
                {
                    return new MeasurementValue(Math.Round(Value / 144, numberOfDecimals), MeasurementUnit.SquareFoot);
                }
                else
                {
                    return new MeasurementValue(Math.Round(Value, numberOfDecimals), MeasurementUnit.SquareInch);
                }
            }
            else
            {
                // Thresholds pick the unit by magnitude: 0.00005 m² shows as 50 mm², 0.005 m² as
                // 50 cm², and 0.5 m² stays in square meters.
                if (Value < 0.0001M)
                {
                    return new MeasurementValue(Math.Round((Value * 1000000), numberOfDecimals), MeasurementUnit.SquareMillimeter);
                }
                else if (Value < 0.01M)
                {
                    return new MeasurementValue(Math.Round((Value * 10000), numberOfDecimals), MeasurementUnit.SquareCentimeter);
                }
                else
                {
                    return new MeasurementValue(Math.Round(Value, numberOfDecimals), MeasurementUnit.SquareMeter);
                }
            }
        }
    }
}
