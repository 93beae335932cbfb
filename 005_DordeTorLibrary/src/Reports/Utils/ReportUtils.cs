using DordeTor.Library.DataModels.Reports;
using DordeTor.Library.Reports;
using DordeTor.Library.Reports.Utils;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using System.Collections.Generic;

namespace DordeTor.Library.Reports.Utils
{
    public static class ReportUtils
    {
        /// <summary>
        /// Lazily yields itemCount sample items of the requested type, numbered from 1. Only the
        /// last one has IsLast set to true. For example, itemCount 2 yields item 1 with IsLast
        /// false and item 2 with IsLast true. An itemCount of zero yields nothing.
        /// </summary>
        public static IEnumerable<IReportData> GetDummyData(ReportType reportType, ReportDataContext context, int photoCount = 2, int itemCount = 2)
        {
            // Because this is an iterator, an unsupported reportType does not throw when
            // GetDummyData is called. It throws only when the result is first enumerated.
            switch (reportType)
            {
                case ReportType.Tasks:
                    for (int i = 0; i < itemCount; i++)
                    {
                        var dummyData = TaskReportUtils.GetDummyData(context, i + 1, photoCount);
                        dummyData.IsLast = (i == itemCount - 1);
                        yield return dummyData;
                    }
                    break;
                case ReportType.Photos:
                    for (int i = 0; i < itemCount; i++)
                    {
                        var dummyData = PhotoAnnotationReportUtils.GetDummyData(context, i + 1, photoCount);
                        dummyData.IsLast = (i == itemCount - 1);
                        yield return dummyData;
                    }
                    break;
                default:
                    throw new SwitchCaseNotHandledException(reportType);
            }
        }
    }
}
