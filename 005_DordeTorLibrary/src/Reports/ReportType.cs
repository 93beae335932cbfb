/*
 * Report kinds; Tasks is 0 and so is the default.
 */
namespace DordeTor.Library.Reports
{
    public enum ReportType
    {
        Tasks,
        Photos
    }
}
