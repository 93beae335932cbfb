namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Enum with one member, Svn, which is 0 and the default.
    /// </summary>
    public enum ReportService
    {
        Svn
    }
}
