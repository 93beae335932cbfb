using Docentric.Documents.ObjectModel;
using DordeTor.Library.DataModels.Reports;
using DordeTor.Library.Reports.ReportTemplates;

namespace DordeTor.Library.Reports
{
    /// <summary>
    /// Document report that passes SaveOptions.Xps to the shared DocumentReport base, so the output
    /// format is fixed at construction. Writing is handed entirely to the base class's
    /// WriteDocument with the target path.
    /// </summary>
    public class XpsDocumentReport<T> : DocumentReport<T>
        where T : IReportData
    {
        public XpsDocumentReport(ReportType reportType, ReportDataContext context, T[] reportData, ProjectReportData projectReportData, ReportTemplateMetadata templateFile)
            : base(reportType, context, reportData, projectReportData, templateFile, SaveOptions.Xps)
        {
        }

        protected override void WriteReport(string filePath)
        {
            WriteDocument(filePath);
        }
    }
}
