/*
 * Classifies each MeasurementUnit value along two separate axes: linear versus area, and metric
 * versus imperial. The methods are extensions, called as unit.IsMetric(). Each axis has one
 * explicit switch, and its opposite method is that switch negated, so IsArea and IsImperial cover
 * exactly the same units.
 */
namespace DordeTor.Library.Primitives
{
    public static class MeasurementUnitEx
    {
        public static bool IsLinear(this MeasurementUnit unit)
        {
            switch (unit)
            {
                case MeasurementUnit.Millimeter:
                case MeasurementUnit.Centimeter:
                case MeasurementUnit.Meter:
                case MeasurementUnit.Inch:
                case MeasurementUnit.Foot:
                    return true;
                case MeasurementUnit.SquareInch:
                case MeasurementUnit.SquareFoot:
                case MeasurementUnit.SquareMillimeter:
                case MeasurementUnit.SquareCentimeter:
                case MeasurementUnit.SquareMeter:
                    return false;
                // A unit missing from this switch throws instead of falling to a default, so a new
                // unit must be added here and in IsMetric.
                default:
                    throw new System.NotImplementedException($"{nameof(MeasurementUnit)}.{unit} is not accounted for in {nameof(IsLinear)}");
            }
        }

        /// <summary>
        /// Any value IsLinear rejects counts as an area; a unit not listed still throws, from
        /// IsLinear.
        /// </summary>
        public static bool IsArea(this MeasurementUnit unit) => !IsLinear(unit);
        
        public static bool IsMetric(this MeasurementUnit unit)
        {
            switch (unit)
            { 
                case MeasurementUnit.Millimeter:
                case MeasurementUnit.Centimeter:
                case MeasurementUnit.Meter:
                case MeasurementUnit.SquareMillimeter:
                case MeasurementUnit.SquareCentimeter:
                case MeasurementUnit.SquareMeter:
                    return true;
                case MeasurementUnit.Inch:
                case MeasurementUnit.Foot:
                case MeasurementUnit.SquareInch:
                case MeasurementUnit.SquareFoot:
                    return false;
                default:
                    throw new System.NotImplementedException($"{nameof(MeasurementUnit)}.{unit} is not accounted for in {nameof(IsMetric)}");
            }
        }

        /// <summary>
        /// Imperial here means "not metric", so a unit not listed in IsMetric throws here too.
        /// </summary>
        public static bool IsImperial(this MeasurementUnit unit) => !IsMetric(unit);

    }
}
