/*
 * Describes the Word templates embedded in this assembly and lists them by report type. A static
 * registry builds a fixed list of four entries once: two for task reports and two for photo
 * reports, in each pair one with two photos per row and one with three. Callers pick entries
 * through GetOfReportType and then open the chosen file with GetTemplateStream.
 */
using System.IO;
using System.Reflection;
using System.Linq;
using DordeTor.Library.DataModels.Reports;
using DordeTor.Localization;
using DordeTor.Library.Reports.ReportTemplates;

namespace DordeTor.Library.Reports.ReportTemplates
{
	using Resources = DordeTor.Localization.Resources;
	public class ReportTemplateMetadata
	{
		public ReportType ReportType { get; }
		public string FileName { get; }
		public string DisplayName { get; }
		public string Description { get; }
		public int PhotosPerRow { get; }

		public ReportTemplateMetadata(
				ReportType reportType, 
				string fileName, 
				string displayName, 
				string description, 
				int photosPerRow
			)
		{
			ReportType = reportType;
			FileName = fileName;
			DisplayName = displayName;
			Description = description;
			PhotosPerRow = photosPerRow;
		}

		public Stream GetTemplateStream()
		{
			var assembly = Assembly.GetExecutingAssembly();
			// The resource name is this class's namespace, a dot and the file name, e.g.
			// "DordeTor.Library.Reports.ReportTemplates.Standard Issue Report.docx", so the .docx
			// must be embedded under that name in the assembly holding this code;
			// GetManifestResourceStream returns null when no resource matches.
			return assembly.GetManifestResourceStream(typeof(ReportTemplateMetadata).Namespace + "." + this.FileName);
		}
	}

	public static class TemplateRegistry
	{
		private static System.Collections.Generic.List<ReportTemplateMetadata> reportTemplateList;
		/// <summary>
		/// Runs once before the registry is first used, and the order of the Add calls below is the
		/// order GetOfReportType returns.
		/// </summary>
		static TemplateRegistry()
		{
			reportTemplateList = new System.Collections.Generic.List<ReportTemplateMetadata>();

			reportTemplateList.Add(
				new ReportTemplateMetadata(
					ReportType.Tasks,
					"Standard Issue Report.docx",
					Resources.ReportIssueDisplayName1,
					Resources.ReportIssueDescription1,
					photosPerRow: 2
			));

			reportTemplateList.Add(
				new ReportTemplateMetadata(
					ReportType.Tasks,
					"Issue Report - 3 photos.docx",
					Resources.ReportIssueDisplayName2,
					Resources.ReportIssueDescription2,
					photosPerRow : 3
			));

			reportTemplateList.Add(
				new ReportTemplateMetadata(
					ReportType.Photos,
					"Standard Photo Report.docx",
					Resources.ReportPhotoDisplayName1,
					Resources.ReportPhotoDescription1,
					photosPerRow: 2
			));

			reportTemplateList.Add(
				new ReportTemplateMetadata(
					ReportType.Photos,
					"Photo Report - 3 photos.docx",
					Resources.ReportPhotoDisplayName2,
					Resources.ReportPhotoDescription2,
					photosPerRow: 3
			));
		}

		public static ReportTemplateMetadata[] GetOfReportType(ReportType type)
		{
			// Keeps registration order and builds a new array on every call; a report type with no
			// registered template yields an empty array.
			return reportTemplateList.Where(x => x.ReportType == type).ToArray();
		}
	}
}
