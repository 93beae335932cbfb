/*
 * Produces a Word report in two passes. The template is first generated into a temporary .docx,
 * then reloaded as a Docentric document and saved to the target path through SaveDocument so that
 * save progress is reported.
 */
using System.IO;
using DordeTor.Diagnostics;
using DordeTor.Library.DataModels.Reports;
using DordeTor.Library.Reports.ReportTemplates;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using Document = Docentric.Documents.ObjectModel.Document;

namespace DordeTor.Library.Reports
{
	using DocumentFormat = Docentric.Documents.ObjectModel.SaveOptions;
	public class DocxDocumentReport<T> : DocumentReport<T> where T : IReportData
	{
		public DocxDocumentReport(
				ReportType reportType,
				ReportDataContext context,
				T[] reportData,
				ProjectReportData projectReportData,
				ReportTemplateMetadata templateFile
		)
				: base(reportType, context, reportData, projectReportData, templateFile, DocumentFormat.Word)
		{
			//NOP
		}

		protected override void WriteReport(string filePath)
		{
			string tempFilePath = FileUtils.GenerateTempFileName(EnumMemberCache.GetEnumMemberName(FileExtension.Docx));
			this.WriteDocument(tempFilePath);

			// Load, edit, and save to file
			Document document = this.LoadDocument(tempFilePath);

			// Remove temp file
			var file = new FileInfo(tempFilePath);
			// The temporary file is deleted only after LoadDocument has read it from that path.
			file.SafeDelete();

			this.SaveDocument(document, filePath);
		}
	}
}
