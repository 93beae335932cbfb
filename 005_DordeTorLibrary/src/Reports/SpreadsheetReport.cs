/*
 * Base for tabular reports. The constructor turns the items into rows immediately, so the rows
 * exist before any writer runs: the header row comes first, then one row of cells per item in
 * input order. Only the Tasks type is supported. Other types throw during construction, before any
 * file is written.
 */
using DordeTor.Library.DataModels.Reports;
using DordeTor.Library.Reports.Utils;
using DordeTor.Utils;
using System.Collections.Generic;

namespace DordeTor.Library.Reports
{
    public abstract class SpreadsheetReport<T> : Report<T>
        where T : IReportData
    {
        public List<ReportCellData[]> SpreadsheetReportData { get; }
        public ReportDataContext ReportDataContext { get; }

        protected SpreadsheetReport(ReportType reportType, T[] reportData, ProjectReportData projectReportData, ReportDataContext context)
            : base(reportType, reportData, projectReportData)
        {
            ReportDataContext = context;
            // ReportData is read here because the base constructor has already assigned it.
            SpreadsheetReportData = GetFormattedSpreadsheetData(ReportData, context);
        }

        private List<ReportCellData[]> GetFormattedSpreadsheetData(T[] reportData, ReportDataContext context)
        {
            var result = new List<ReportCellData[]>
            {
                GetHeaderStrings(context)
            };

            foreach (var reportDataItem in reportData)
            {
                // Result example: three task items produce four rows, one header row followed by
                // the three item rows.
                switch (ReportType)
                {
                    case ReportType.Tasks:
                        // The cast goes through object because C# does not allow a direct
                        // conversion from a type parameter to an unrelated class. If an item is
                        // not a PunchReportData, this throws InvalidCastException.
                        result.Add(((PunchReportData)((object)reportDataItem)).GetTaskColumns(context));
                        break;
                    default:
                        throw new SwitchCaseNotHandledException(ReportType);
                }
            }
            return result;
        }

        /// <summary>
        /// The header cells come from the context, so they can follow the same options that shape
        /// each item's columns.
        /// </summary>
        private ReportCellData[] GetHeaderStrings(ReportDataContext context)
        {
            switch (ReportType)
            {
                case ReportType.Tasks:
                    return context.GetTaskHeaders();
                default:
                    throw new SwitchCaseNotHandledException(ReportType);
            }
        }
    }
}
