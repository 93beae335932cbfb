/*
 * A measurement reports its base unit and a display value, and DisplayString returns a
 * MeasurementValue rather than a string. The units are five lengths followed by the matching five
 * areas.
 */
namespace DordeTor.Library.Primitives
{
    public interface IMeasurement
    {
        MeasurementUnit BaseUnit { get; }
        MeasurementValue DisplayString();
    }
    
    public enum MeasurementUnit
    {
        Inch,
        Foot,
        Millimeter,
        Centimeter,
        Meter,
        SquareInch,
        SquareFoot,
        SquareMillimeter,
        SquareCentimeter,
        SquareMeter,
    }
}
