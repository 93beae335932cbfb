/*
 * Backs an export drawer for a live list of workflow RFIs. It loads the column layout, sort
 * column, sort order and project info and logo flags from user settings into bindable properties,
 * and it derives the sortable, ordered and selected column views from one working column list.
 * Running the command saves those choices, shows the report-generating drawer and fires a
 * Generated event that describes them. CreateExport, GetApiPollingDisposable and DownloadFile then
 * act on ExportType: PDF goes through the report service and CSV through the staple-pack API. The
 * constructor reads settings and fires an application event, so both must be non-null even though
 * their parameters default to null.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using JsonSubTypes;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events.WorkflowRfis;
using DordeTor.Library.Properties;
using DordeTor.Library.Sync;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Library.ViewModels.Detail.StaplePacks;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Library.WireProtocol;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using EnumCache = DordeTor.Utils.EnumMemberCache;

namespace DordeTor.Library.Feature.Controls.WorkflowRFIs
{
    using Resources = DordeTor.Localization.Resources;
    /// <summary>
    /// ViewModel for the View that displays all interactive content in the "Export Report" drawer.
    /// </summary>
    public class ExportWorkflowRfiLogOptionsViewModel : DetailDrawerViewModelBase, IStaplePackType, IDisposable
    {
        private readonly IApplication application;
        private readonly IDordeTorApi dordetorApi;
        private readonly ICapiApi capi;
        private readonly ISettings settings;
        /// <summary>
        /// Live RFI collection; its count feeds RfiCountText and the event, and its uids go into
        /// both export requests.
        /// </summary>
        private readonly DerivedCollection<WorkflowRfi> rfis;

        /// <summary>
        /// Reference layout of every column except Number, all selected. The constructor sets each
        /// Position to its list index (Title 0 through AnswerContent 18). The entries are mutable,
        /// and SetFieldsToUserDefaults can move the Position of entries missing from saved
        /// settings.
        /// </summary>
        private readonly ImmutableList<CustomRfiExportColumnViewModel> defaultColumns = ImmutableList.Create(new[]
        {
            new CustomRfiExportColumnViewModel(WorkflowRfiExportColumn.Title, -1, isSelected: true),
            new CustomRfiExportColumnViewModel(WorkflowRfiExportColumn.Status, -1, isSelected: true),
            new CustomRfiExportColumnViewModel(WorkflowRfiExportColumn.BallInCourt, -1, isSelected: true),
            new CustomRfiExportColumnViewModel(WorkflowRfiExportColumn.Submitter, -1, isSelected: true),
            new CustomRfiExportColumnViewModel(WorkflowRfiExportColumn.Manager, -1, isSelected: true),
            new CustomRfiExportColumnViewModel(WorkflowRfiExportColumn.Reviewer, -1, isSelected: true),
            new CustomRfiExportColumnViewModel(WorkflowRfiExportColumn.QuestionDraftedDate, -1, isSelected: true),
            new CustomRfiExportColumnViewModel(WorkflowRfiExportColumn.QuestionDraftedBy, -1, isSelected: true),
            new CustomRfiExportColumnViewModel(WorkflowRfiExportColumn.QuestionReviewedDate, -1, isSelected: true),
            new CustomRfiExportColumnViewModel(WorkflowRfiExportColumn.QuestionReviewedBy, -1, isSelected: true),
            new CustomRfiExportColumnViewModel(WorkflowRfiExportColumn.DueDate, -1, isSelected: true),
            new CustomRfiExportColumnViewModel(WorkflowRfiExportColumn.AnsweredDate, -1, isSelected: true),
            new CustomRfiExportColumnViewModel(WorkflowRfiExportColumn.AnsweredBy, -1, isSelected: true),
            new CustomRfiExportColumnViewModel(WorkflowRfiExportColumn.DistributedDate, -1, isSelected: true),
            new CustomRfiExportColumnViewModel(WorkflowRfiExportColumn.DistributedBy, -1, isSelected: true),
            new CustomRfiExportColumnViewModel(WorkflowRfiExportColumn.LastActivity, -1, isSelected: true),
            new CustomRfiExportColumnViewModel(WorkflowRfiExportColumn.SheetLocations, -1, isSelected: true),
            new CustomRfiExportColumnViewModel(WorkflowRfiExportColumn.QuestionContent, -1, isSelected: true),
            new CustomRfiExportColumnViewModel(WorkflowRfiExportColumn.AnswerContent, -1, isSelected: true),
        });

        /// <summary>
        /// Working copies of the non-Number columns; the user edits these and they are what gets
        /// saved, so the defaults above are not edited directly.
        /// </summary>
        private ObservableCollectionEx<CustomRfiExportColumnViewModel> Columns { get; } = new ObservableCollectionEx<CustomRfiExportColumnViewModel>();

        /// <summary>
        /// Only PdfExportSelected decides ExportType: if it is true the type is Pdf whatever
        /// CsvExportSelected holds.
        /// </summary>
        [Reactive] public bool PdfExportSelected { get; private set; } = true;
        [Reactive] public bool CsvExportSelected { get; private set; }
        [Reactive] public StaplePackFileTypes ExportType { get; private set; }
        [Reactive] public string Filename { get; private set; }
        /// <summary>
        /// Changing this rebuilds OrderChoices, which in turn resets SelectedOrder to the first
        /// choice.
        /// </summary>
        [Reactive] public CustomRfiExportColumnViewModel SelectedSortByColumn { get; set; }
        [Reactive] public ImmutableList<WorkflowRfiExportOrder> OrderChoices { get; private set; }
        [Reactive] public WorkflowRfiExportOrder SelectedOrder { get; private set; }
        [Reactive] public bool IncludeProjectInfo { get; private set; }
        [Reactive] public bool IncludeProjectLogo { get; private set; }
        [Reactive] public string RfiCountText { get; private set; }

        /// <summary>
        /// Selected columns with NumberColumn chained in front, so Number can always be picked as
        /// the sort column.
        /// </summary>
        public DerivedCollection<CustomRfiExportColumnViewModel> SortByColumns { get; private set; }
        /// <summary>
        /// All working columns ordered by Position; IsDefaultExport compares this against the
        /// defaults.
        /// </summary>
        public DerivedCollection<CustomRfiExportColumnViewModel> ColumnsExceptNumber { get; private set; }
        public DerivedCollection<CustomRfiExportColumnViewModel> SelectedColumns { get; private set; }
        public ReactiveCommand<Unit, Unit> ShowReportGeneratingDrawer { get; }

        public Project Project { get; }

        public bool ShowCreateAnotherButton => false;
        public string DownloadItemButtonTitle => Resources.Download;
        public string ItemsDescription => Resources.Rfis;
        /// <summary>
        /// Kept outside Columns and always selected; its Position of -1 sorts it ahead of every
        /// working column, whose positions start at 0.
        /// </summary>
        public CustomRfiExportColumnViewModel NumberColumn { get; } = new CustomRfiExportColumnViewModel(WorkflowRfiExportColumn.Number, -1, isSelected: true);

        public ExportWorkflowRfiLogOptionsViewModel(
            DerivedCollection<WorkflowRfi> rfis,
            Action showReportGeneratingDrawer,
            Project project,
            IDordeTorApi dordetorApi = null,
            ICapiApi capi = null,
            ISettings settings = null,
            IApplication application = null)
        {
            this.application = application;
            this.dordetorApi = dordetorApi;
            this.capi = capi;
            this.rfis = rfis;
            this.settings = settings;

            Project = project;

            // need to set the position before settings,
            // because we should not save the index of the columns, but the position
            for (var index = 0; index < defaultColumns.Count; index++)
            {
                // Gives each default its list index, so a column absent from saved settings can be
                // placed after the saved ones.
                defaultColumns[index].Position = index;
            }
            SetFieldsToUserDefaults();

            Title = Resources.ExportReport;
            // Default name carries the current date; DownloadFile later adds the extension and
            // sanitizes it.
            Filename = string.Format(Resources.DefaultRfisExportFilename, DateTime.Now.ToSimpleDateFormat(true, false));

            SortByColumns = Columns
                .DeriveFilterByProperty(x => x.IsSelected, x => x)
                .ChainPrefixes(NumberColumn);

            ColumnsExceptNumber = Columns
                .DeriveOrderByProperty(x => x.Position);

            SelectedColumns = Columns
                .DeriveFilterByProperty(x => x.IsSelected, x => x);

            this
                .WhenAnyValue(x => x.PdfExportSelected, x => x.CsvExportSelected)
                .Subscribe(x => ExportType = PdfExportSelected ? StaplePackFileTypes.Pdf : StaplePackFileTypes.Csv)
                .AddTo(disposables);

            // Null selections are ignored, so OrderChoices keeps its last list until a column is
            // chosen.
            this.WhenAnyValueNotNull(x => x.SelectedSortByColumn)
                .Select(x => x.SortOrderValues.ToImmutableList())
                .BindTo(this, vm => vm.OrderChoices)
                .AddTo(disposables);

            // Takes the first choice, so an empty SortOrderValues list would throw here.
            this.WhenChanged(x => x.OrderChoices)
                .Select(x => x[0])
                .BindTo(this, x => x.SelectedOrder)
                .AddTo(disposables);

            // StartWith emits once at once so the count text is filled before the collection first
            // changes.
            rfis.Changed()
                .StartWith(Unit.Default)
                .Select(x => rfis.Count)
                .Subscribe(x => RfiCountText = string.Format(Resources.ExportRfisCount, x))
                .AddTo(disposables);

            // Executing saves settings and then invokes the callback that shows the generating
            // drawer; the subscription below runs after each execution.
            ShowReportGeneratingDrawer = ReactiveCommandEx
                .Create(() => StartReportGeneration(showReportGeneratingDrawer));

            ShowReportGeneratingDrawer
                .Subscribe(_ =>
                {
                    var allColumns = Columns.ToList();
                    allColumns.Add(NumberColumn);

                    var currentPosition = 1; //Excluding number column
                    // Numbers the selected columns in Position order starting at 1 and maps
                    // unselected ones to 0. With Number at -1, Title at 0 (selected) and Status at
                    // 1 (unselected): Number is 1, Title is 2 and Status is 0. A duplicate Column
                    // value would make ToDictionary throw.
                    var columnIndices = allColumns.OrderBy(x => x.Position).ToDictionary(x => x.Column, x => x.IsSelected ? currentPosition++ : 0);

                    var eventArgs = new WorkflowRfiExportEventArgs
                    {
                        Count = rfis.Count,
                        FileFormat = ExportType,
                        IncludesProjectInfo = IncludeProjectInfo,
                        IncludesProjectLogo = IncludeProjectLogo,
                        IsDefault = IsDefaultExport(),
                        SortByColumn = SelectedSortByColumn.Column,
                        OrderValue = SelectedOrder,
                        ColumnIndices = columnIndices
                    };

                    application.Events.WorkflowRfiLogExport.Generated.Fire(eventArgs);
                })
                .AddTo(disposables);
        }

        /// <summary>
        /// True only when the column layout matches the defaults in order, by the column view
        /// model's own equality, the sort column is Number, the order is Descending and neither
        /// project info nor logo is included.
        /// </summary>
        public bool IsDefaultExport()
        {
            var hasDefaultColumns = defaultColumns.SequenceEqual(ColumnsExceptNumber);
            var hasDefaultSortByColumn = SelectedSortByColumn == NumberColumn;
            var hasDefaultOrder = SelectedOrder == WorkflowRfiExportOrder.Descending;
            return hasDefaultColumns && hasDefaultSortByColumn && hasDefaultOrder && !IncludeProjectInfo && !IncludeProjectLogo;
        }

        /// <summary>
        /// Rebuilds Columns from saved settings, or from the defaults when none are saved, and then
        /// restores the sort, order and flags. BeginUpdate and EndUpdate batch the clear and
        /// re-adds.
        /// </summary>
        public void SetFieldsToUserDefaults()
        {
            Columns.BeginUpdate();
            Columns.Clear();

            var settingsColumns = settings.CustomExportsColumns;
            if (settingsColumns != null)
            {
                // iterated over the settings, and applied "holes" for any new columns.
                var maxPosition = settingsColumns.Max(x => x.Position);

                // assumes the settings list is a subset of defaultColumns
                foreach (var column in defaultColumns.Where(x => x.Column != WorkflowRfiExportColumn.Number))
                {
                    // SingleOrDefault throws if settings hold two entries for the same column.
                    var settingsColumn = settingsColumns.SingleOrDefault(x => x.Column == column.Column);
                    if (settingsColumn == null)
                    {
                        column.Position = ++maxPosition;
                    }

                    // Adds are made in default-list order, not saved order; display order comes
                    // from Position through ColumnsExceptNumber. Every entry is a fresh instance
                    // built from the saved or default values.
                    var columnToAdd = settingsColumn ?? column;
                    var index = Columns.IndexOf(columnToAdd);
                    if (index >= 0)
                    {
                        Columns[index] = new CustomRfiExportColumnViewModel(columnToAdd.Column, columnToAdd.Position, columnToAdd.IsSelected);
                    }
                    else
                    {
                        Columns.Add(new CustomRfiExportColumnViewModel(columnToAdd.Column, columnToAdd.Position, columnToAdd.IsSelected));
                    }
                }
            }
            else
            {
                foreach (var column in defaultColumns)
                {
                    Columns.Add(new CustomRfiExportColumnViewModel(column.Column, column.Position, column.IsSelected));
                }
            }

            Columns.EndUpdate();

            // Matches by enum member string. A null or unknown saved value falls back to
            // NumberColumn, and so does a saved Number, since NumberColumn is not in Columns. This
            // assignment comes before SelectedOrder so the saved order overrides the first-choice
            // reset triggered by the sort column.
            SelectedSortByColumn = Columns.SingleOrDefault(x => x.Column.ToEnumMemberString() == settings.CustomExportsSortBy) ?? NumberColumn;
            // Settings store the order as an int, so it is cast back to the enum.
            SelectedOrder = (WorkflowRfiExportOrder)settings.CustomExportsOrder;
            IncludeProjectInfo = settings.CustomExportsProjectInfo;
            IncludeProjectLogo = settings.CustomExportsProjectLogo;

            // Fires on every load, the constructor's included.
            application.Events.WorkflowRfiLogExport.ResetToDefault.Fire();
        }

        public void StartReportGeneration(Action showReportGeneratingDrawer)
        {
            // Settings are persisted before the drawer opens, so a new drawer reopens with these
            // choices.
            SaveSettings();
            showReportGeneratingDrawer();
        }

        /// <summary>
        /// Nulling the sort and the columns makes SetFieldsToUserDefaults take its defaults branch
        /// and fall back to NumberColumn.
        /// </summary>
        public void ResetToDefault()
        {
            settings.CustomExportsSortBy = null;
            settings.CustomExportsOrder = (int)WorkflowRfiExportOrder.Descending; // need to cast as an int here
            settings.CustomExportsProjectInfo = false;
            settings.CustomExportsProjectLogo = false;
            settings.CustomExportsColumns = null;
            settings.Save();
            SetFieldsToUserDefaults();
        }

        private void SaveSettings()
        {
            settings.CustomExportsSortBy = SelectedSortByColumn.Column.ToEnumMemberString();
            settings.CustomExportsOrder = (int)SelectedOrder; // need to cast as an int here
            settings.CustomExportsProjectInfo = IncludeProjectInfo;
            settings.CustomExportsProjectLogo = IncludeProjectLogo;
            // Stores the working columns without Number; the constructor always re-adds Number
            // separately.
            settings.CustomExportsColumns = Columns.ToImmutableList();
            settings.Save();
        }

        /// <summary>
        /// Request for the CSV path, listing every RFI uid in the current collection.
        /// </summary>
        private WireCreateStaplePackRequest CreateStaplePackData()
        {
            var rfiUids = rfis.Select(x => x.Uid).ToArray();
            // Only the whole-hour part of the local offset is sent: +5:30 becomes 5 and -3:30
            // becomes -3.
            WireCreateStaplePackRequest request =
                new WireCreateTypedStaplePackRequest
                {
                    WorkflowRfis = rfiUids,
                    ReportUtcOffset = TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).Hours,
                    Type = StaplePackTypes.WorkflowRfi,
                    ExportFileType = StaplePackFileTypes.Csv,
                };

            return request;
        }

        /// <summary>
        /// Parameters for the PDF report. Number is placed first and the selected columns are
        /// added, then all are ordered by Position, so Number, at -1, leads the headers.
        /// </summary>
        private WireReport CreateReportData()
        {
            var selectedColumns = new List<CustomRfiExportColumnViewModel>
            {
                NumberColumn
            };
            selectedColumns.AddRange(SelectedColumns);

            // The two flags are sent as bool.ToString text, "True" or "False", and enum values as
            // their member strings.
            var parameters = new JObject
            {
                { "rfi_uids", JToken.FromObject(rfis.Select(x => x.Uid)) },
                { "include_logo", IncludeProjectLogo.ToString() },
                { "include_project_info", IncludeProjectInfo.ToString() },
                { "file_name", Filename },
                {
                    "column_headers",
                    JToken.FromObject(selectedColumns
                        .OrderBy(x => x.Position)
                        .Select(x => x.Column.ToEnumMemberString()))
                },
                { "sort_by", SelectedSortByColumn.Column.ToEnumMemberString() },
                { "order_by", SelectedOrder.ToEnumMemberString() }
            };

            return new WireReport
            {
                Type = ReportTypes.WorkflowRfiLog,
                UserId = Project.LoggedInProjectUser.Uid,
                TimeZone = TimeZoneHelper.GetIanaTimeZone(),
                Parameters = parameters,
            };
        }

        /// <summary>
        /// Sends the request for the current ExportType: PDF to the report service and CSV to the
        /// staple-pack API. Any other type throws NotSupportedException.
        /// </summary>
        public async Task<IExport> CreateExport(string projectUid)
        {
            switch (ExportType)
            {
                case StaplePackFileTypes.Pdf:
                    return await capi.CreateReport(projectUid, CreateReportData());
                case StaplePackFileTypes.Csv:
                    return await dordetorApi.CreateStaplePack(projectUid, CreateStaplePackData());
                default: throw new NotSupportedException($"Cannot generate export type of {ExportType.ToEnumMemberString()}");
            }
        }

        public async Task DownloadFile(IExport file, Action<string> showToast, Action<string, string> showFileDownloadedToast, SaveFileDialog saveFileDialog)
        {
            try
            {
                // Builds the suggested name from Filename plus the export type's enum member name
                // as extension, with unsafe characters replaced by "_".
                var proposedFileName = Configuration.SanitizeFileName(
                    string.Format($"{Filename}.{EnumMemberCache.GetEnumMemberName(ExportType == StaplePackFileTypes.Pdf ? StaplePackFileTypes.Pdf : StaplePackFileTypes.Csv)}"), "_");

                var qualifier = ExportType == StaplePackFileTypes.Pdf ? Resources.SavePdfReport : Resources.SaveCsvReport;

                var confirm = saveFileDialog(qualifier, proposedFileName,
                    ExportType == StaplePackFileTypes.Pdf ? FileExtension.Pdf : FileExtension.Csv, out var filename);
                // A cancelled or dismissed dialog does nothing. On confirm, the file downloads to
                // a temp path first and is moved to the chosen path only after the download
                // finishes.
                if (confirm == true)
                {
                    var tempFile = FileManager.GenerateTempFileName(ExportType == StaplePackFileTypes.Pdf ? ".pdf" : ".csv");
                    await FileManager.DownloadFileAsync(file.FileUrl, tempFile);

                    IoHelpers.Move(tempFile, filename);
                    showFileDownloadedToast(Resources.ToastFileDownloaded, filename);

                    application.Events.WorkflowRfiLogExport.Downloaded.Fire(ExportType);
                }
            }
            catch (Exception e)
            {
                Logger.LogError($"Workflow RFI log {ExportType.ToEnumMemberString()} export failed to save to disk", e);
                showToast(Resources.ToastWorkflowRfiLogExportFailed);
            }
        }

        /// <summary>
        /// Picks the polling helper that matches the service CreateExport used, so the poll and the
        /// export go to the same backend.
        /// </summary>
        public IDisposable GetApiPollingDisposable(IExport export, TaskCompletionSource<(ProgressState state, IExport export)> completionSource, string projectUid)
        {
            switch (ExportType)
            {
                case StaplePackFileTypes.Pdf: return StaplePackHelper
                    .GetReportsFrameworkPollingDisposable(export, completionSource, capi, projectUid);
                case StaplePackFileTypes.Csv: return StaplePackHelper
                    .GetLegacyStaplePackPollingDisposable(export, completionSource, dordetorApi, projectUid);
            }

            // Task implements IDisposable, so a completed task serves as the return value for any
            // other export type.
            return Task.CompletedTask;
        }

        public void OnCopyLink(string stapleId)
        {
        }
    }
}
