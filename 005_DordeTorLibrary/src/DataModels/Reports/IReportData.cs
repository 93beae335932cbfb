/*
 * Report data that also carries a settable array of photo data.
 */
namespace DordeTor.Library.DataModels.Reports
{
    public interface IReportData : IBaseReportData
    {
         PhotoReportData[] Photos { get; set; }
    }
}
