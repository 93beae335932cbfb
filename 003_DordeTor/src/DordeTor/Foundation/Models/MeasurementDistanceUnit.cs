namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Inches is 0 and the default; Meters is 4.
    /// </summary>
    public enum MeasurementDistanceUnit
    {
        Inches, Feet, Millimeters, Centimeters, Meters
    }
}
