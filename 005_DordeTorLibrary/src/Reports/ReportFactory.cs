/*
 * Picks the concrete Report<T> subclass from the requested output file extension, passing along
 * the same type, context, items and project data. Spreadsheet outputs (Xlsx, Csv) take the data
 * context but not the template. Document outputs also take templateFile.
 */
using DordeTor.Library.DataModels.Reports;
using DordeTor.Library.Reports.ReportTemplates;
using DordeTor.Library.Utils;
using DordeTor.Utils;

namespace DordeTor.Library.Reports
{
    public class ReportFactory
    {
        public static Report<T> Create<T>(ReportType reportType, ReportDataContext reportContext, FileExtension fileExtension, T[] reportData, ProjectReportData projectReportData, ReportTemplateMetadata templateFile)
            where T : IReportData
        {
            switch (fileExtension)
            {
                case FileExtension.Xlsx:
                    return new XlsxReport<T>(reportType, reportData, projectReportData, reportContext);
                case FileExtension.Csv:
                    return new CsvReport<T>(reportType, reportData, projectReportData, reportContext);
                case FileExtension.Pdf:
                // Pdf and Docx both go to DocxDocumentReport, so a single class serves both of
                // these extensions.
                case FileExtension.Docx:
                    return new DocxDocumentReport<T>(reportType, reportContext, reportData, projectReportData, templateFile);
                case FileExtension.Xps:
                    return new XpsDocumentReport<T>(reportType, reportContext, reportData, projectReportData, templateFile);
                // Any extension without a case, for example one added to FileExtension later,
                // throws here instead of returning null.
                default:
                    throw new SwitchCaseNotHandledException(fileExtension);
            }
        }
    }
}
