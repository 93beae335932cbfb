/*
 * An object that builds its report data from a ReportDataContext. T is covariant, so a more
 * specific report type can be used as a more general one.
 */
using DordeTor.Library.Reports;

namespace DordeTor.Library.DataModels.Reports
{
    public interface IReportableObject<out T> : IBaseObject where T : IBaseReportData
    {
        T ToReportData( ReportDataContext contexet );
    }
}
