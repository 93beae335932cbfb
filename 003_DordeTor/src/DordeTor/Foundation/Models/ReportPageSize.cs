namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// A4 is 0, so a default page size is A4.
    /// </summary>
    public enum ReportPageSize
    {
        A4, Letter,
    }
}
