namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Count is 0 and the default; Unknown is last at 4.
    /// </summary>
    public enum ProgressType
    {
        Count,
        Binary,
        Measurement,
        Percent,
        Unknown,
    }
}
