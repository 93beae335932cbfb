/*
 * Builds Docentric template reports from report data and reports progress in two phases.
 * WriteDocument gives a DocumentGenerator the localization strings and the data source for the
 * report type. Its element hook fills portraits, photos and rich-text subdocuments while the
 * template is processed, and the generation chunk advances once per image element. Subclasses may
 * then load the result and save it through SaveDocument, whose save progress drives the second
 * chunk. Both chunks feed one Progress object that raises PercentChangeHandler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Docentric.Documents.ObjectModel;
using Docentric.Documents.Reporting;
using DordeTor.Library.DataModels.Mentions;
using DordeTor.Library.DataModels.Reports;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Comments.Mentions;
using DordeTor.Library.Reports.ReportTemplates;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Mentions;

namespace DordeTor.Library.Reports
{
	using DocumentFormat = Docentric.Documents.ObjectModel.SaveOptions;
	public abstract class DocumentReport<T> : Report<T> where T : IReportData
	{
		/// <summary>
		/// Dimensions passed to portrait generation; the height is also the maximum side requested
		/// for photos.
		/// </summary>
		private const int snapshotWidth = 800;
		private const int snapshotHeight = 400;

		private readonly ReportTemplateMetadata templateFile;
		private readonly DocumentFormat saveOption;
		private DordeTor.Library.Utils.Progress progress;
		private ProgressChunk generationProgress;
		private ProgressChunk saveProgress;
		public event EventHandler PercentChangeHandler;

		protected DocumentReport(
				ReportType reportType,
				ReportDataContext context,
				T[] reportData,
				ProjectReportData projectReportData,
				ReportTemplateMetadata templateFile,
				DocumentFormat saveOption
		)
				: base(reportType, reportData, projectReportData)
		{
			this.templateFile = templateFile;
			this.saveOption = saveOption;
			// One unit per report item plus, when photos are included, one per photo; null items
			// or null photo arrays add nothing to the photo sum. For example, 3 items with 2
			// photos each give 3 + 6 = 9, or 3 without photos.
			int photoCount = this.ReportData.Length + (context.IncludePhotos ? this.ReportData.Sum(x => x?.Photos?.Length ?? 0) : 0);
			// Every change in overall progress is raised through PercentChangeHandler with the
			// current value.
			this.progress = DordeTor.Library.Utils.Progress.Create(x => { PercentChangeHandler?.Invoke(this, new PercentCompleteEventArgs(x.Value)); });
			// The generation chunk is sized by the image count above and advanced in
			// DocumentGeneratorOnElementInitialize; the save chunk counts to 100 so it can take a
			// percentage directly.
			this.generationProgress = this.progress.AddChunk(new ProgressChunk(75) { Total = photoCount });
			this.saveProgress = this.progress.AddChunk(new ProgressChunk(25) { Total = 100 });
		}

		protected void WriteDocument(string filePath)
		{
			using (Stream fileStream = File.Create(filePath))
			using (Stream templateStream = this.templateFile.GetTemplateStream())
			{
				// Both chunks are reset so that a repeated write starts again from zero.
				this.generationProgress.SetCurrent(_ => 0);
				this.saveProgress.SetCurrent(_ => 0);
				var docGenerator = new DocumentGenerator(this.ProjectReportData);
				// These names are the data source names the template binds to; the second one
				// depends on the report type.
				docGenerator.SetNamedDataSourceValue("ProjectReportLocalizationStrings", this.GetTranslations());
				docGenerator.SetNamedDataSourceValue(this.GetNamedDataSourceValue(), this.ReportData);
				// The handler is attached before generation because elements are initialized while
				// GenerateDocument runs.
				docGenerator.ElementInitialize += this.DocumentGeneratorOnElementInitialize;

				// Generate document
				DocumentGenerationResult generationResult = docGenerator.GenerateDocument(templateStream,
				                                                                          fileStream,
				                                                                          this.saveOption
				                                                                         );

				// Check for errors
				if (generationResult.HasErrors)
				{
					string reportErrors =
							$"Docentric report generation errors occurred: {string.Join(", ", generationResult.Errors.Select(x => x.Message))}";
					// The output file already exists at filePath when this throws; the using
					// blocks still close both streams.
					throw new ReportGenerationException(ReportGenerationFailure.Generating, reportErrors);
				}
			}
		}

		protected Document LoadDocument(string filePath)
		{
			return Docentric.Documents.ObjectModel.Document.Load(filePath);
		}

		protected void SaveDocument(Document document,
		                            string filePath)
		{
			// Subscribing before Save lets the save chunk follow the percentage reported during
			// saving.
			document.SaveProgressChanged += this.DocumentOnSaveProgressChanged;
			document.Save(filePath);
		}

		private void DocumentOnSaveProgressChanged(
				object sender,
				ProgressChangedEventArgs e
		)
		{
			this.saveProgress.SetCurrent(a => e.ProgressPercentage);
		}

		/// <summary>
		/// Only the Tasks and Photos report types have a data source name; any other type throws.
		/// </summary>
		protected string GetNamedDataSourceValue()
		{
			switch (this.ReportType)
			{
				case ReportType.Tasks:
					return "PunchReportData";
				case ReportType.Photos:
					return "PhotoAnnotationReportData";
				default:
					throw new SwitchCaseNotHandledException(this.ReportType);
			}
		}

		protected ProjectReportLocalizationStrings GetTranslations()
		{
			return new ProjectReportLocalizationStrings(
					this.ReportType,
					this.ProjectReportData.SnapshotSheetName,
					this.ProjectReportData.Author,
					this.ProjectReportData.Date.ToSimpleDateAndTimeFormat()
			);
		}

		/// <summary>
		/// Fills each named template element from the property of its data context that has the
		/// same name; elements that match none of the cases below are left to the generator.
		/// </summary>
		private void DocumentGeneratorOnElementInitialize(
				object sender,
				ElementInitializeEventArgs e
		)
		{
			// If the element never got named, then there won't be have any data associated with it
			if (string.IsNullOrWhiteSpace(e.Element.Name))
			{
				return;
			}

			// If this is not structured report data, ignore it as well, useful for images and texts
			if (!(e.Element.DataContext?.Value is IBaseReportData baseReportData))
			{
				return;
			}

			// The element name is used as a reflection property name, so renaming either the
			// template element or the property breaks the link without an error.
			PropertyInfo prop = Class.Get(baseReportData.GetType())
			                         .GetProperty(e.Element.Name);
			if (prop == null)
			{
				return;
			}

			object value = prop.GetValue(baseReportData);
			if (typeof(IAnnotationPortrait).IsAssignableFrom(prop.PropertyType))
			{
				// Initialize Portrait Field
				var annotationPortrait = (IAnnotationPortrait)value;
				// A null portrait leaves the image empty, but progress still advances by one.
				if (annotationPortrait != null)
				{
					byte[] portraitBytes = annotationPortrait.Generate(snapshotWidth, snapshotHeight);
					e.Element.AsImage()
					 .Value = portraitBytes;
				}

				this.generationProgress.Increment(1);
			}
			else if (typeof(IReportPhoto).IsAssignableFrom(prop.PropertyType))
			{
				var reportPhoto = (IReportPhoto)value;
				if (reportPhoto != null)
				{
					byte[] photoBytes = reportPhoto.Generate(snapshotHeight);
					e.Element.AsImage()
					 .Value = photoBytes;
				}

				this.generationProgress.Increment(1);
			}
			else if (Attribute.IsDefined(prop, typeof(RichTextAttribute)))
			{
				var stringBuilder = new StringBuilder();
				stringBuilder.Append("<html>");
				// Null text becomes an empty string and yields just "<html></html>"; mentions are
				// split out for this project with the task log as navigation source.
				List<IRichTextString> splitString = Mention.Split((string)value ?? string.Empty,
				                                              this.ProjectReportData.ProjectUid,
				                                              NavigationSource.TaskLog
				                                             );
				foreach (IRichTextString segment in splitString)
				{
					switch (segment)
					{
						// Mentions are XML-encoded and italicized, plain segments are only
						// encoded, and any other segment type throws.
						case Mention mention:
							stringBuilder.Append(mention.DisplayString.XmlEncode()
							                            .Italic());
							break;
						case RichTextString richTextString:
							stringBuilder.Append(richTextString.DisplayString.XmlEncode());
							break;
						default:
							throw new SwitchCaseNotHandledException(segment);
					}
				}

				stringBuilder.Append("</html>");
				// UTF-8 with a byte order mark keeps every character intact and identifies the encoding.
				byte[] docBytes = Encoding.UTF8.GetPreamble().Concat(Encoding.UTF8.GetBytes(stringBuilder.ToString())).ToArray();
				e.Element.AsSubDocument()
				 .Value = docBytes;
			}
		}
	}
}
