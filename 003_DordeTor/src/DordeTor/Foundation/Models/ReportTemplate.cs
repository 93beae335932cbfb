namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Enum with one member, Photos, which is 0 and the default.
    /// </summary>
    public enum ReportTemplate
    {
        Photos
    }
}
