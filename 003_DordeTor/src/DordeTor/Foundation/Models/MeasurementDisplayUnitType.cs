namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Display unit choices; DecimalFeet is 0 and the default, Meter is 6.
    /// </summary>
    public enum MeasurementDisplayUnitType
    {
        DecimalFeet,
        DecimalInches,
        FeetAndFractionalInches,
        FeetAndDecimalInches,
        Millimeter,
        Centimeter,
        Meter
    }
}
