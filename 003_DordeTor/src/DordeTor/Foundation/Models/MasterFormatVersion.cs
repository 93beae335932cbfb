namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Year1995 is 0 and the default; None is last at 2.
    /// </summary>
    public enum MasterFormatVersion
    {
        Year1995,
        Year2016,
        None
    }
}
