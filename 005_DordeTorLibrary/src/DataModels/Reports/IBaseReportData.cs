/*
 * Report data that marks whether it is the last entry.
 */
namespace DordeTor.Library.DataModels.Reports
{
    public interface IBaseReportData
    {
        bool IsLast { get; set; }
    }
}
