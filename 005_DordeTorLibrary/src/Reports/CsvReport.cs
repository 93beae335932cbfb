/*
 * Writes spreadsheet report rows as comma-separated lines, escaping every cell, and turns the
 * status column from a hex color into a color name.
 */
using System.IO;
using System.Linq;
using DordeTor.Utils;
using DordeTor.Utils.Color;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using DordeTor.Library.DataModels.Reports;

namespace DordeTor.Library.Reports
{
	public class CsvReport<T> : SpreadsheetReport<T> where T : IReportData
	{
		public CsvReport(
				ReportType reportType,
				T[] reportData,
				ProjectReportData projectReportData,
				ReportDataContext context
		)
				: base(reportType, reportData, projectReportData, context)
		{
			//NOP
		}

		protected override void WriteReport(string filePath)
		{
			using (var csv = new StreamWriter(filePath))
			{
				// First line is meta
				csv.WriteLine(string.Join(",", this.SpreadsheetReportData[0].Select(x => x.StringValue.EscapeDelimitedString())
				                                   .ToArray()));
				// Row 0 is the header and is written unchanged. From row 1 on, the cell at index
				// 18 is parsed as hex and overwritten in place with its color name, so
				// SpreadsheetReportData holds names after this runs.
				for (int i = 1; i < this.SpreadsheetReportData.Count; i++)
				{
					Color status = Color.FromHex(this.SpreadsheetReportData[i][18].StringValue);
					this.SpreadsheetReportData[i][18].StringValue = ColorConstants.GetNameFromColor(status);
					csv.WriteLine(string.Join(",", this.SpreadsheetReportData[i].Select(x => x.StringValue.EscapeDelimitedString())
					                                   .ToArray()));
				}
			}
		}
	}
}
