namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Enum with one member, Pdf, which is 0 and the default.
    /// </summary>
    public enum ReportFormat
    {
        Pdf
    }
}
