namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Metric is 0, so a default value is Metric; UsStandard is 1.
    /// </summary>
    public enum MeasurementUnitSystem
    {
        Metric, UsStandard
    }
}
