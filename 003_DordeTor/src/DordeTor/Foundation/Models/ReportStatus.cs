namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Pending is 0 and the default; Error is last at 2.
    /// </summary>
    public enum ReportStatus
    {
        Pending,
        Complete,
        Error,
    }
}
