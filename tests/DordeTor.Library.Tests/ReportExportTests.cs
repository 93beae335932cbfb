/*
 * Exports reports into a temporary folder and reads the written files back with ClosedXML and the
 * Open XML SDK. Task rows go through ReportFactory.Create to the Xlsx, Csv and Docx writers. The
 * tests also cover the task import template download, an attachment pack export whose server
 * answers every call with a failed pack, the width of the task header with and without comments,
 * and the pairs of report type and format that ReportFactory rejects.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using ClosedXML.Excel;
using DocumentFormat.OpenXml.Packaging;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Reports;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Library.Reports;
using DordeTor.Library.Reports.ReportTemplates;
using DordeTor.Library.Reports.Utils;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail.StaplePacks;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;
using DordeTor.Utils.Color;

namespace DordeTor.Library.Tests
{
    using Resources = DordeTor.Localization.Resources;

    /// <summary>
    /// The task log export: the report wizard hands the tasks' report rows to ReportFactory and
    /// awaits Create on the file the user picked.
    /// </summary>
    public class ReportExportTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a class instance per test and calls Dispose after it, so each test writes
        /// into its own new folder, which the recursive delete removes.
        /// </summary>
        private readonly string folder = Directory.CreateTempSubdirectory("dordetor-reports-").FullName;
        private readonly ProjectReportData project = new ProjectReportData { ProjectUid = "p1", ProjectName = "Tower", Date = DateTime.Now };

        public void Dispose() => Directory.Delete(folder, true);

        /// <summary>
        /// The report leaves out photos and puts items on shared pages; comments are off unless
        /// asked for.
        /// </summary>
        private static ReportDataContext Context(bool includeComments = false) =>
            new ReportDataContext(null, null, includePhotos: false, includeComments: includeComments, newPagePerItem: false);

        /// <summary>
        /// Only the number, title and stamp colour vary between rows. The due date is stored as
        /// text in the current culture's format, and the Excel writer turns it back into a date
        /// cell.
        /// </summary>
        private static PunchReportData Task(int number, string title, string color) => new PunchReportData(false, false)
        {
            Number = number,
            Title = title,
            Status = "Open",
            ActiveStampText = "A",
            ActiveStampColor = color,
            DueDate = new DateTime(2026, 3, 4).ToString(),
            CreatedByEmail = "ana@example.com",
            Photos = new PhotoReportData[0],
        };

        /// <summary>
        /// The file name takes the extension's enum-member string, and waiting on Create's task
        /// makes sure the file is fully written before the test opens it.
        /// </summary>
        private string Export(FileExtension extension, params PunchReportData[] tasks)
        {
            var path = Path.Combine(folder, "tasks." + extension.ToEnumMemberString());
            ReportFactory.Create(ReportType.Tasks, Context(), extension, tasks, project, null).Create(path, null).Wait();
            return path;
        }

        [Fact]
        public void TasksExportToAnExcelSheetWithOneRowATask()
        {
            // The header takes row 1, so task 1 lands in row 2 and task 2 in row 3, with columns
            // indexed by TaskColumn's numeric values.
            var path = Export(FileExtension.Xlsx, Task(1, "Leak in ceiling", ColorConstants.Red.ToRgbString()), Task(2, "Cracked tile", ColorConstants.SheetlessTaskColor.ToRgbString()));

            using var workbook = new XLWorkbook(path);
            var sheet = workbook.Worksheets.Single();
            Assert.Equal(Resources.IssueLogHeaderTitle, sheet.Cell(1, (int)TaskColumn.Title).GetString());
            Assert.Equal("Leak in ceiling", sheet.Cell(2, (int)TaskColumn.Title).GetString());
            Assert.Equal(2, sheet.Cell(3, (int)TaskColumn.Number).GetValue<int>());
            // Stamp colours are named, and a task without a sheet gets no colour name.
            Assert.Equal(Resources.ColorRed, sheet.Cell(2, (int)TaskColumn.Color).GetString());
            // A stamp in SheetlessTaskColor gets an empty colour name.
            Assert.Equal("", sheet.Cell(3, (int)TaskColumn.Color).GetString());
            Assert.Equal(new DateTime(2026, 3, 4), sheet.Cell(2, (int)TaskColumn.DueDate).GetDateTime());
            // The creator cell carries a mailto hyperlink built from the creator's email.
            Assert.Equal("mailto:ana@example.com", sheet.Cell(2, (int)TaskColumn.CreatedBy).GetHyperlink().ExternalAddress.ToString());
        }

        [Fact]
        public void WordReportsAreWrittenFromEachOfTheirEmbeddedTemplates()
        {
            // The Tasks and Photos templates together come to four, and each one is written as
            // Docx from its own template and must open with a body.
            var templates = TemplateRegistry.GetOfReportType(ReportType.Tasks).Concat(TemplateRegistry.GetOfReportType(ReportType.Photos)).ToArray();

            Assert.Equal(4, templates.Length);
            foreach (var template in templates)
            {
                var path = Path.Combine(folder, template.FileName);
                ReportFactory.Create(template.ReportType, Context(), FileExtension.Docx, new[] { Task(1, "Leak in ceiling", "#FF0000") }, project, template).Create(path, null).Wait();
                using var document = WordprocessingDocument.Open(path, false);
                Assert.NotNull(document.MainDocumentPart.Document.Body);
            }
        }

        [Fact]
        public void TheTaskImportTemplateDownloadsAsAWorkbookWithTheTaskHeaderRow()
        {
            var path = Path.Combine(folder, "template.xlsx");
            // The save-file delegate sets its out path to the test's path and returns true, so the
            // template is written there without any dialog.
            var wizard = new TaskImportWizardDialogViewModel(null, new DordeTorEvents(), null,
                (string title, string fileName, FileExtension extension, out string filePath) => (filePath = path) != null);

            wizard.DownloadTemplate.Execute().Subscribe();

            using var workbook = new XLWorkbook(path);
            Assert.Equal("Title", workbook.Worksheets.Single().Cell(1, 1).GetString());
        }

        /// <summary>The server's answer to an attachment pack's creation and to each poll of it: the pack failed.</summary>
        public class FailedPackApi : DispatchProxy
        {
            /// <summary>
            /// DispatchProxy sends every IDordeTorApi call here, and whatever the method, the
            /// answer is a completed Task holding a pack whose status is Error.
            /// </summary>
            protected override object Invoke(MethodInfo method, object[] args) => System.Threading.Tasks.Task.FromResult(new WireStaplePack
            {
                Id = "pack-1", Urls = new Dictionary<string, string> { ["planweb"] = "https://example.com/pack-1" }, Status = WireStaplePack.StaplePackStatus.Error,
            });
        }

        /// <summary>
        /// An attachment export the server reports as failed, opened in its drawer as the documents screen does, ends
        /// failed instead of generating forever.
        /// </summary>
        [Fact]
        public void AnAttachmentExportTheServerFailsEndsFailed()
        {
            var summary = new ProjectSummary(new DataModel(new DordeTorEvents(), new Lazy<IPushOperationDriver>(() => null), null), null, new DordeTorEvents(), null) { Uid = "p1" };
            var pack = new AttachmentStaplePackType(ImmutableList<Attachment>.Empty, Answers.For<IApplication>(("Events", new DordeTorEvents())),
                DispatchProxy.Create<IDordeTorApi, FailedPackApi>());
            // The save-file delegate returns false with a null path, and the internet dialog
            // completes at once.
            var export = new StaplePackDetailViewModel(new Project(summary), pack, _ => { }, (_, _) => { }, requiresInternetDialog: () => System.Threading.Tasks.Task.CompletedTask,
                saveFileDialog: (string title, string fileName, FileExtension extension, out string filePath) => (filePath = null) != null);

            // Opening the drawer starts the export; SpinUntil polls up to ten seconds for the
            // Failed state and returns false if it never comes.
            export.IsOpen = true;

            Assert.True(SpinWait.SpinUntil(() => export.ExportState == ProgressState.Failed, TimeSpan.FromSeconds(10)));
        }

        [Fact]
        public void CsvRowsAreQuotedAndNameTheStampColour()
        {
            // The title holds quotes and a comma, so each inner quote is doubled and every field
            // is quoted, and the row begins "7","A","Door ""B"", level 2". The file holds just the
            // header and one row.
            var path = Export(FileExtension.Csv, Task(7, "Door \"B\", level 2", ColorConstants.Red.ToRgbString()));

            var lines = File.ReadAllLines(path);
            Assert.Equal(2, lines.Length);
            Assert.StartsWith($"\"7\",\"A\",\"Door \"\"B\"\", level 2\"", lines[1]);
            Assert.Contains($"\"{Resources.ColorRed}\"", lines[1]);
        }

        [Fact]
        public void TheCommentsColumnIsThereOnlyWhenCommentsAreIncluded()
        {
            // Comments is the last column: with comments the header count equals
            // TaskColumn.Comments's value, which is one more than without, and a task's columns
            // match the shorter header.
            var withComments = Context(includeComments: true).GetTaskHeaders();
            var withoutComments = Context().GetTaskHeaders();

            Assert.Equal((int)TaskColumn.Comments, withComments.Length);
            Assert.Equal(withComments.Length - 1, withoutComments.Length);
            Assert.Equal(withoutComments.Length, Task(1, "t", "#FF0000").GetTaskColumns(Context()).Length);
        }

        [Fact]
        public void OnlyTaskReportsHaveSpreadsheetsAndImagesAreNoReportFormat()
        {
            // ReportFactory throws SwitchCaseNotHandledException both for a Photos report as Csv
            // and for a Tasks report as Bmp.
            Assert.Throws<SwitchCaseNotHandledException>(() =>
                ReportFactory.Create(ReportType.Photos, Context(), FileExtension.Csv, new PunchReportData[0], project, null));
            Assert.Throws<SwitchCaseNotHandledException>(() =>
                ReportFactory.Create(ReportType.Tasks, Context(), FileExtension.Bmp, new[] { Task(1, "t", "#FF0000") }, project, null));
        }
    }
}
