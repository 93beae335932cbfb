/*
 * Builds the task spreadsheet report with ClosedXML. A fixed table of column definitions supplies
 * headers and widths, GetTaskColumns turns one task into an ordered row of cells, and
 * FormatTasksReport styles the worksheet after those rows are written. Formatting finds columns by
 * the TaskColumn integer value used as a 1-based position inside the body range, so that enum, the
 * order of ColumnDefinitions and the cell order in GetTaskColumns must agree. The Comments column
 * comes last and exists only when the context includes comments, in headers and rows alike.
 * GetDummyData makes a sample task with fixed values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClosedXML.Excel;
using DordeTor.Library.DataModels.Reports;
using DordeTor.Library.DataModels;
using DordeTor.Localization;
using DordeTor.Utils.Color;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Reports.Utils
{
	using Resources = DordeTor.Localization.Resources;
	public static class TaskReportUtils
	{
        /// <summary>
        /// One report column: its TaskColumn, localized header text and sheet column width; Number
        /// is the enum value used as the column's 1-based index.
        /// </summary>
        public class ColumnDefinition
        {
            public TaskColumn Column { get; }
            public int Number => (int)Column;
            public string Header { get; }
            public double Width { get; }

            public ColumnDefinition(
                TaskColumn column,
                string header,
                double width
            )
            {
                this.Column = column;
                this.Header = header;
                this.Width = width;
            }
        }

        /// <summary>
        /// Filled once in the static constructor; its order sets the header order and must match
        /// the cell order in GetTaskColumns, with Comments last.
        /// </summary>
        static List<ColumnDefinition> ColumnDefinitions;
        static TaskReportUtils()
        {
            ColumnDefinitions = new List<ColumnDefinition>();
            ColumnDefinitions.Add(new ColumnDefinition(TaskColumn.Number,               Resources.ReportIssueNumber,        8));
            ColumnDefinitions.Add(new ColumnDefinition(TaskColumn.Stamp,                Resources.IssueLogHeaderStamp,      8));
            ColumnDefinitions.Add(new ColumnDefinition(TaskColumn.Title,                Resources.IssueLogHeaderTitle,      20));
            ColumnDefinitions.Add(new ColumnDefinition(TaskColumn.Description,          Resources.Description,              40));
            ColumnDefinitions.Add(new ColumnDefinition(TaskColumn.List,                 Resources.List,                 10));
            ColumnDefinitions.Add(new ColumnDefinition(TaskColumn.Sheet,                Resources.IssueLogHeaderSheet,      10));
            ColumnDefinitions.Add(new ColumnDefinition(TaskColumn.Room,                 Resources.IssueLogHeaderLocation,      10));
            ColumnDefinitions.Add(new ColumnDefinition(TaskColumn.Type,                 Resources.IssueLogHeaderType,              10));
            ColumnDefinitions.Add(new ColumnDefinition(TaskColumn.Status,               Resources.IssueLogHeaderStatus,              9));
            ColumnDefinitions.Add(new ColumnDefinition(TaskColumn.StartDate,            Resources.StartDate,              12));
            ColumnDefinitions.Add(new ColumnDefinition(TaskColumn.DueDate,              Resources.DueDateCapital,              12));
            ColumnDefinitions.Add(new ColumnDefinition(TaskColumn.Layers,               Resources.Layers,              12));
            ColumnDefinitions.Add(new ColumnDefinition(TaskColumn.CostImpact,           Resources.CostImpact,              10));
            ColumnDefinitions.Add(new ColumnDefinition(TaskColumn.CostAmount,           Resources.CostAmountDollars,              15));
            ColumnDefinitions.Add(new ColumnDefinition(TaskColumn.ScheduleImpact,       Resources.ScheduleImpact,              10));
            ColumnDefinitions.Add(new ColumnDefinition(TaskColumn.ScheduleImpactAmount, Resources.ScheduleImpactAmountDays,              15));
            ColumnDefinitions.Add(new ColumnDefinition(TaskColumn.AssignedTo,           Resources.IssueLogHeaderAssignedTo,              22));
            ColumnDefinitions.Add(new ColumnDefinition(TaskColumn.PhotoCount,           Resources.PhotoCount,              9));
            ColumnDefinitions.Add(new ColumnDefinition(TaskColumn.Color,                Resources.Color,              7));
            ColumnDefinitions.Add(new ColumnDefinition(TaskColumn.Archived,             Resources.Archived,              9));
            ColumnDefinitions.Add(new ColumnDefinition(TaskColumn.LastUpdatedDate,      Resources.IssueLogHeaderLastUpdated,              24));
            ColumnDefinitions.Add(new ColumnDefinition(TaskColumn.ClosedDate,           Resources.DateClosed,              24));
            ColumnDefinitions.Add(new ColumnDefinition(TaskColumn.CreatedBy,            Resources.CreatedBy,              22));
            ColumnDefinitions.Add(new ColumnDefinition(TaskColumn.CreatedDate,          Resources.CreatedDate,              24));
            ColumnDefinitions.Add(new ColumnDefinition(TaskColumn.Comments,             Resources.Comments,              40));
        }

        /// <summary>
        /// Overload that lets callers pass a TaskColumn instead of an int; the enum value is used
        /// directly as the range's 1-based column number.
        /// </summary>
        public static IXLRangeColumn Column(this IXLRange range, TaskColumn column) => range.Column((int)column);

        /// <summary>
        /// Yields one header per definition in table order: 25 with comments, 24 without.
        /// </summary>
        public static ReportCellData[] GetTaskHeaders(this ReportDataContext context)
        {
            // The Comments column is dropped when comments are off,
            // so the header count matches the row count.
            return ColumnDefinitions
                .Where(x => context.IncludeComments || x.Column != TaskColumn.Comments)
                .Select(column => new ReportCellData(column.Header))
                .ToArray();
        }

        public static ReportCellData[] GetTaskColumns(
            this PunchReportData taskReportData, 
            ReportDataContext context
        )
        {
            // Always 24 cells in ColumnDefinitions order minus Comments; the cost and schedule
            // impact flags become the localized one-letter yes or an empty string.
            var returnList = new List<ReportCellData> { 
                new ReportCellData(taskReportData.Number),
                new ReportCellData(taskReportData.ActiveStampText),
                new ReportCellData(taskReportData.Title),
                new ReportCellData(taskReportData.Description),
                new ReportCellData(taskReportData.IssueList),
                new ReportCellData(taskReportData.SheetName),
                new ReportCellData(taskReportData.Location),
                new ReportCellData(taskReportData.TypeLabel),
                new ReportCellData(taskReportData.Status),
                new ReportCellData(taskReportData.StartDate),
                new ReportCellData(taskReportData.DueDate),
                new ReportCellData(taskReportData.Layers),
                new ReportCellData(taskReportData.HasCostImpact ? Resources.YesOneLetterAbbreviation : string.Empty),
                new ReportCellData(taskReportData.CostImpactDollars),
                new ReportCellData(taskReportData.HasScheduleImpact ? Resources.YesOneLetterAbbreviation : string.Empty),
                new ReportCellData(taskReportData.ScheduleImpactDays),
                new ReportCellData(taskReportData.PrettyFormattedAssignees),
                new ReportCellData(taskReportData.Photos.Length),
                new ReportCellData(taskReportData.ActiveStampColor),
                new ReportCellData(taskReportData.IsArchivedString),
                new ReportCellData(taskReportData.UpdatedDate),
                new ReportCellData(taskReportData.ClosedDate),
                new ReportCellData(taskReportData.CreatedByEmail),
                new ReportCellData(taskReportData.CreatedDate)
            };

            // Appended last so it lines up with the Comments header, which is also last.
            if (context.IncludeComments)
            {
                returnList.Add(new ReportCellData(taskReportData.Comments));
            }

            return returnList.ToArray();
        }

        public static ReportCellData[] GetTaskColumns(
                Punch task, 
                ReportDataContext context
        )
        {
            // Converts the task with the same context, so the row and its comment setting agree,
            // then reuses the report-data overload.
            return GetTaskColumns(task.ToReportData(context), context);
        }

        public static void FormatTasksReport(
            this IXLWorksheet worksheet, 
            ReportDataContext context
        )
        {
            // Row 1 holds the headers, so the body starts at row 2 and ends at the used range's
            // row count; e.g. a header plus 10 tasks gives rows 2 to 11.
            var bodyRange = worksheet.Range(2, 1, worksheet.RangeUsed().RowCount(), worksheet.RangeUsed().ColumnCount());

            var colorColumn = bodyRange.Column(TaskColumn.Color).AsRange();
            var stampColumn = bodyRange.Column(TaskColumn.Stamp).AsRange();
            stampColumn.Style.Alignment.SetHorizontal(XLAlignmentHorizontalValues.Center).Font.SetBold();

            // Range cells are 1-based, so i runs from 1 to the row count. This loop must come
            // before the color-name loop below, because it reads the "#RRGGBB" text that loop
            // replaces.
            for (int i = 1; i < stampColumn.RowCount() + 1; i++)
            {
                string text = colorColumn.Cell(i, 1).GetValue<string>();
                // Values of zero or one character, such as an empty cell or a lone "#", are
                // skipped.
                if(text != null && text.Length > 1)
                {
                    // Drops the leading "#" and parses the rest as hex, e.g. "#FF0000" gives
                    // 16711680; text that is not hex makes int.Parse throw a FormatException.
                    text = text.Substring(1);
                    var hexColor = System.Drawing.Color.FromArgb(
                        int.Parse(text, System.Globalization.NumberStyles.HexNumber));
                    stampColumn.Cell(i, 1).Style.Font.FontColor = XLColor.FromColor(hexColor);
                    // The stamp letter and the color cell take the same font color.
                    colorColumn.Cell(i, 1).Style.Font.FontColor = XLColor.FromColor(hexColor);
                }
            }

            var descriptionColumn = bodyRange.Column(TaskColumn.Description);
            descriptionColumn.Style.Alignment.WrapText = true;

            var startDateColumn = bodyRange.Column(TaskColumn.StartDate);
            // Turns date text into real dates so Excel can sort and compare them.
            SetDateTimeDataType(startDateColumn);
            
            var dueDateColumn = bodyRange.Column(TaskColumn.DueDate);
            SetDateTimeDataType(dueDateColumn);
            // TODAY() is evaluated whenever the workbook is recalculated, so past due dates turn
            // red. The comparison works only on real dates, which is why SetDateTimeDataType runs
            // first.
            dueDateColumn.AddConditionalFormat().WhenLessThan("=TODAY()").Font.SetFontColor(XLColor.Red);

            var costAmountColumn = bodyRange.Column(TaskColumn.CostAmount);
            // Number format comes from localized resources, so the currency symbol follows the
            // resource culture.
            costAmountColumn.Style.NumberFormat.Format = Resources.ReportCurrencyFormat;

            // Second pass over the color column replaces each hex value with a color name.
            var colorCells = colorColumn.Cells();

            foreach (var cell in colorCells)
            {
                var hex = cell.GetValue<string>();
                // Blank cells and the color used for tasks with no sheet are both shown as empty.
                if(string.IsNullOrWhiteSpace(hex) || hex == ColorConstants.SheetlessTaskColor.ToRgbString())
                {
                    cell.Value = "";
                }
                else
                {
                    // Re-reads the cell text as hex and turns the color into its name through
                    // ColorConstants.
                    var color = Color.FromHex(cell.GetValue<string>());
                    cell.Value = ColorConstants.GetNameFromColor(color);
                }
            }

            // Each creator cell becomes a mailto link built from its own value; this runs on every
            // body cell in the column, including empty ones.
            foreach(var cell in bodyRange.Column(TaskColumn.CreatedBy).Cells())
            {
                cell.SetHyperlink(new XLHyperlink($"mailto:{cell.Value}", "Click to email"));
            }
            
            // Widths go on the worksheet column, because a width applies to the whole sheet
            // column, not only to the range.
            foreach (var col in ColumnDefinitions)
            {
                bodyRange.Column(col.Number).WorksheetColumn().Width = col.Width;
            }
            
        }

        /// <summary>
        /// Stores each text cell of the column that reads as a date as a date (ClosedXML 0.100 and
        /// later have no DataType setter on ranges).
        /// </summary>
        private static void SetDateTimeDataType(IXLRangeColumn column)
        {
            // Cells whose text does not parse keep their text. DateTime.TryParse without a culture
            // uses the current culture, so date text must be in that culture's format.
            foreach (var cell in column.Cells())
            {
                if (DateTime.TryParse(cell.GetString(), out var date))
                {
                    cell.Value = date;
                }
            }
        }

        /// <summary>
        /// Sample task whose text varies with number; e.g. number 3 gives "Task List 3", "Example
        /// Task 3", "Example Room 3" and schedule impact "6". Comments and photos are filled only
        /// when the context asks for them; photoCount is passed on to the photo generator.
        /// </summary>
        public static PunchReportData GetDummyData(ReportDataContext context, int number, int photoCount)
		{
			var head = new PunchReportData(context.IncludeComments, context.IncludePhotos);
			head.StampThumbnail = new DummyAnnotationPortrait(context.PortraitService);
			head.Uid = "123-456-789";
			head.Number = number;
			head.IssueList = $"Task List {number}";
			head.Title = $"Example Task {number}";
			head.SheetName = "AV0.01";
			head.Status = PunchStatus.Open.ToString();
			head.Location = $"Example Room {number}";
			head.TypeLabel =  "Issue";
			head.CreatedDate = DateTime.Now.ToSimpleDateAndTimeFormat(true);
			head.CreatedByEmail = "alex@example.com";
			// Cost impact is flagged yes below while the amount stays zero.
			head.CostImpactDollars = new ReportDataItem<Currency>(new Currency(Decimal.Zero));
			head.StartDate = DateTime.Now.ToSimpleDateFormat();
			// The due date is set three days after today, so the overdue red format does not show
			// on the sample.
			head.DueDate = DateTime.Now.AddDays(3).ToSimpleDateFormat();
			head.ScheduleImpactDays = $"{number * 2}";
			head.Description = "An example description of an Task";
			
			if (context.IncludeComments)
			{
				head.Comments = CommentReportUtils.GetDummyCommentsData();
			}

			if (context.IncludePhotos)
			{
				head.Photos = PhotoReportUtils.GetDummyPhotosData(context, number, photoCount);
			}
			
			head.PrettyFormattedAssignees = "sam@example.com (Sam's Contractors)";
			head.HasScheduleImpact = true;
			head.HasCostImpact = true;

            head.ActiveStampText = "F";
            // Uses the same "#RRGGBB" form that FormatTasksReport parses to color the stamp.
            head.ActiveStampColor = "#FF0000";

            head.IsArchivedString = Resources.NoString;

            head.UpdatedDate = DateTime.Now.ToSimpleDateAndTimeFormat(true);

            return head;
		}

	}
}
