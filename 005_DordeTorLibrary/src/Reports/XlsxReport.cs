/*
 * Writes a spreadsheet report to an .xlsx file with ClosedXML. WriteReport copies every prepared
 * row into one worksheet in order, starting at row 1, so the header lands in the first row. It
 * then applies shared styling and page setup through FormatReportBasic. For task reports it also
 * applies task-specific formatting. Finally it names the sheet with today's date and saves the
 * workbook to filePath.
 */
using ClosedXML.Excel;
using DordeTor.Library.DataModels.Reports;
using DordeTor.Library.Reports.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using System;
using System.Linq;
using DordeTor.Localization;

namespace DordeTor.Library.Reports
{
    using Resources = DordeTor.Localization.Resources;
    public class XlsxReport<T> : SpreadsheetReport<T>
        where T : IReportData
    {
        public XlsxReport(ReportType reportType, T[] reportData, ProjectReportData projectReportData, ReportDataContext context)
            : base(reportType, reportData, projectReportData, context)
        {

        }

        protected override void WriteReport(string filePath)
        {
            var workbook = new XLWorkbook();
            var worksheet = workbook.Worksheets.Add(Resources.DordeTorReport);

            int rowIndex = 1;
            // Rows and columns in ClosedXML are 1-based, so the zero-based column index is shifted
            // by one.
            foreach (var dataRow in SpreadsheetReportData)
            {
                var content = dataRow.Select(y =>
                {
                    // Currency cells are stored as their numeric amount so the spreadsheet treats
                    // them as numbers. Unspecified values fall back to their string form instead.
                    if (y.Data is ReportDataItem<Currency> currencyDataItem)
                    {
                        // The cast to object gives both branches of the conditional a common type,
                        // one being the string and the other the amount.
                        return currencyDataItem.IsUnspecified ? currencyDataItem.ToString() : (object)currencyDataItem.Data.Amount;
                    }
                    return y.Data;
                }).ToArray();
                for (int columnIndex = 0; columnIndex < content.Length; columnIndex++)
                {
                    worksheet.Cell(rowIndex, columnIndex + 1).Value = XLCellValue.FromObject(content[columnIndex]);
                }

                rowIndex++;
            }

            // This must run after the data is written, because it styles the range that is
            // actually in use.
            FormatReportBasic(worksheet);

            string sheetNameFormat;
            switch (ReportType)
            {
                case ReportType.Tasks:
                    worksheet.FormatTasksReport(ReportDataContext);
                    sheetNameFormat = Resources.ReportIssueSheetName;
                    break;
                default:
                    // Types without their own sheet-name format get the date wrapped in
                    // parentheses.
                    sheetNameFormat = "({0})";
                    break;
            }
            // The "M" standard format is the culture's month-and-day pattern, so the sheet name
            // carries no year.
            var dayFormat = "M";
            var worksheetName = string.Format(sheetNameFormat, DateTime.Now.ToString(dayFormat));
            // Excel limits worksheet names to 31 characters, so a longer localized name is cut at
            // that length.
            worksheet.Name = worksheetName.Length > 31 ? worksheetName.Substring(0, 31) : worksheetName;
            workbook.SaveAs(filePath);
        }

        /// <summary>
        /// Styles the used range and sets up printing. It assumes the first used row is the header.
        /// </summary>
        private void FormatReportBasic(IXLWorksheet worksheet)
        {
            var usedRange = worksheet.RangeUsed();

            // The header range spans from the first cell to the last cell of the first used row.
            var headerRange = usedRange.Range(usedRange.FirstCell(), usedRange.FirstRow().LastCell());
            headerRange.Style.Alignment.SetHorizontal(XLAlignmentHorizontalValues.Center)
                       .Font.SetBold()
                       .Font.SetFontColor(XLColor.FromArgb(34270))
                       .Fill.SetBackgroundColor(XLColor.FromArgb(15329772));

            usedRange.Style.Alignment.SetWrapText()
                              .Font.SetFontSize(12)
                              .Border.SetOutsideBorder(XLBorderStyleValues.Thick)
                              .Border.SetInsideBorder(XLBorderStyleValues.Thin);

            // Turning the whole used range into a table makes the first row the table's header
            // row.
            usedRange.Range(usedRange.FirstCell(), usedRange.LastCell()).CreateTable();

            // With the integer overload, only row 1 is measured, so column widths follow the
            // header text. Longer body text relies on the wrapping set above.
            worksheet.Columns().AdjustToContents(1, 1);

            // A fixed height is set for every row after the widths are chosen, so wrapped text is
            // not auto-sized.
            worksheet.Rows().Height = 40;

            var pageSetup = worksheet.PageSetup;
            pageSetup.PageOrientation = XLPageOrientation.Landscape;
            // Fits the sheet to one page wide with no limit on how many pages tall.
            pageSetup.FitToPages(1, 0);
            // Repeats the header row at the top of every printed page.
            pageSetup.SetRowsToRepeatAtTop(1, 1);
            // The left footer shows the project author and the current date in the long date
            // format "D".
            pageSetup.Footer.Left.AddText(string.Format(Resources.ReportFooterLeft, ProjectReportData.Author, DateTime.Now.ToString("D")));
            pageSetup.Footer.Right.AddText(Resources.ReportFooterRight);
            pageSetup.Margins.SetFooter(0.3);
        }
    }
}
