/*
 * Collects the options for exporting a set of tasks as either a PDF report or an XLSX spreadsheet,
 * then builds the matching request and sends it. The constructor sets up reactive pipelines. The
 * file type comes from two flags, the sort-order choices follow the chosen sort column, and the
 * visible-task header refreshes whenever the task list changes or the drawer opens or closes.
 * CreateExport, GetApiPollingDisposable and DownloadFile all branch on ExportType, so the same
 * service handles creating and polling one export. getTasksToExport is called each time a request
 * is built, so every request carries the task set current at that moment.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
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

namespace DordeTor.Library.Feature.Collaboration.Tasks.ViewModels
{
	using Resources = DordeTor.Localization.Resources;
	public class ExportTaskLogOptionsViewModel : DetailDrawerViewModelBase, IStaplePackType
	{
		/// <summary>
		/// Optional columns the user can tick. Each column's IsSelected state decides whether it
		/// appears in SortByColumns and whether it is listed as excluded in a PDF report.
		/// </summary>
		public ImmutableList<CustomTaskExportColumnViewModel> Columns = ImmutableList.Create(
			new CustomTaskExportColumnViewModel(TaskExportColumn.Type, false),
			new CustomTaskExportColumnViewModel(TaskExportColumn.Assignees, true),
			new CustomTaskExportColumnViewModel(TaskExportColumn.Watchers, false),
			new CustomTaskExportColumnViewModel(TaskExportColumn.StartDate, false),
			new CustomTaskExportColumnViewModel(TaskExportColumn.DueDate, true),
			new CustomTaskExportColumnViewModel(TaskExportColumn.List, false),
			new CustomTaskExportColumnViewModel(TaskExportColumn.Location, true),
			new CustomTaskExportColumnViewModel(TaskExportColumn.CostImpact, false),
			new CustomTaskExportColumnViewModel(TaskExportColumn.ScheduleImpact, false),
			new CustomTaskExportColumnViewModel(TaskExportColumn.LastUpdated, true),
			new CustomTaskExportColumnViewModel(TaskExportColumn.ClosedDate, false),
			new CustomTaskExportColumnViewModel(TaskExportColumn.CreatedDate, false),
			new CustomTaskExportColumnViewModel(TaskExportColumn.RootCause, true),
			new CustomTaskExportColumnViewModel(TaskExportColumn.Description, false)
		);

		/// <summary>
		/// Always-present columns: they are merged into SortByColumns after the selected optional
		/// columns, and they are also checked for IsSelected when excluded columns are computed.
		/// </summary>
		public ImmutableList<CustomTaskExportColumnViewModel> DefaultColumns = ImmutableList.Create(
			new CustomTaskExportColumnViewModel(TaskExportColumn.Id, true),
			new CustomTaskExportColumnViewModel(TaskExportColumn.Stamp, false),
			new CustomTaskExportColumnViewModel(TaskExportColumn.Title, true),
			new CustomTaskExportColumnViewModel(TaskExportColumn.Status, true),
			new CustomTaskExportColumnViewModel(TaskExportColumn.Sheet, true)
		);

		/// <summary>
		/// A live view holding the ticked Columns followed by DefaultColumns, narrowed to sortable
		/// entries, so it changes whenever a column is ticked or unticked.
		/// </summary>
		public FilteredCollection<CustomTaskExportColumnViewModel> SortByColumns { get; private set; }

		public ImmutableList<int> PhotosPerRowOptions { get; } = ImmutableList.Create(1, 2, 3, 4, 5);

		public ImmutableList<TaskExportOrder> PhotoSortOrders { get; } = ImmutableList.Create(TaskExportOrder.MostRecentFirst, TaskExportOrder.MostRecentLast);

		public ImmutableList<PageSize> PageSizes { get; } = ImmutableList.Create(PageSize.A4, PageSize.Letter);

		public bool ShowCreateAnotherButton => false;

		/// <summary>
		/// Formatted from the current time on every read, so two reads can differ; the constructor
		/// reads it once to seed Filename.
		/// </summary>
		public string DefaultFilename => string.Format(Resources.DefaultTaskExportFilename, DateTime.Now.ToSimpleDateFormat(true, true));

		public string DownloadItemButtonTitle { get; } = Resources.Download;

		/// <summary>
		/// Called again for every request and for every header refresh rather than cached, so the
		/// exported tasks follow the caller's current list.
		/// </summary>
		private Func<IEnumerable<Punch>> getTasksToExport;
		private readonly ICapiApi capi;
		private readonly IDordeTorApi dordetorApi;
		private readonly string userUid;

		public string ItemsDescription { get; } = Resources.PluralFormTasks1;
		public ReactiveCommand<Unit, Unit> ShowReportGeneratingDrawer { get; }

		[ObservableAsProperty] public StaplePackFileTypes ExportType { get; }

		[Reactive] public string NumberOfVisibleTasks { get; private set; }
		[Reactive] public bool PdfExportSelected { get; set; } = true;
		[Reactive] public bool XlsxExportSelected { get; set; }
		[Reactive] public string Filename { get; private set; }
		[Reactive] public string Description { get; private set; }
		[Reactive] public CustomTaskExportColumnViewModel SelectedSortBy { get; private set; }
		[Reactive] public TaskExportOrder SelectedSortOrder { get; private set; }
		[Reactive] public int SelectedPhotosPerRowCount { get; private set; }
		[Reactive] public TaskExportOrder SelectedPhotoSortOrder { get; private set; }
		[Reactive] public PageSize SelectedPageSize { get; private set; }
		[Reactive] public ImmutableList<TaskExportOrder> OrderChoices { get; private set; }
		[Reactive] public bool IncludePhotos { get; private set; }
		[Reactive] public bool IncludeComments { get; private set; }
		[Reactive] public bool NewPagePerTask { get; private set; }
		[Reactive] public string EmailTo { get; private set; }

		public ExportTaskLogOptionsViewModel(Func<Punch[]> getTasksToExport, IObservable<Unit> tasksListChanged,
			Action showReportGeneratingDrawer, string userUid, ICapiApi capi = null, IDordeTorApi dordetorApi = null)
		{
			this.getTasksToExport = getTasksToExport;
			this.capi = capi;
			this.dordetorApi = dordetorApi;
			this.userUid = userUid;

			Title = Resources.ExportReport;
			Filename = DefaultFilename;

			// The chain order matters: the selection filter runs before the merge, so only
			// optional columns depend on IsSelected; the sortable filter then applies to both
			// groups.
			SortByColumns = Columns
			                .DeriveFilterByProperty(x => x.IsSelected, x => x)
			                .ChainMerge(DefaultColumns)
			                .ChainFilterByProperty(x => x.IsSortable, x => x)
			                .AddTo(disposables);

			// Takes the first entry, so the filtered SortByColumns must hold at least one column
			// when the constructor runs.
			SelectedSortBy = SortByColumns[0];
			// Seeds the order directly; the OrderChoices pipeline below also sets it whenever the
			// choices change.
			SelectedSortOrder = SelectedSortBy.SortOrderValues[0];
			SelectedPhotosPerRowCount = 2;
			SelectedPhotoSortOrder = PhotoSortOrders[0];
			SelectedPageSize = PageSize.Letter;

			ShowReportGeneratingDrawer = ReactiveCommandEx.Create(() => showReportGeneratingDrawer());

			// PDF wins whenever PdfExportSelected is true, even if XlsxExportSelected is also
			// true. With both flags false the result is Xlsx.
			this.WhenAnyValue(x => x.PdfExportSelected, x => x.XlsxExportSelected)
			    .Select(x => PdfExportSelected ? StaplePackFileTypes.Pdf : StaplePackFileTypes.Xlsx)
				.ToPropertyEx(this, x => x.ExportType)
			    .AddTo(disposables);

			// Replaces OrderChoices with the orders the newly chosen sort column offers.
			this.WhenAnyValueNotNull(x => x.SelectedSortBy)
			    .Select(x => x.SortOrderValues.ToImmutableList())
			    .BindTo(this, vm => vm.OrderChoices)
			    .AddTo(disposables);

			// Resets the order to the first choice each time the choices change, so an order from
			// the previous column does not stay selected. An empty choice list would fail on index
			// 0.
			this.WhenChanged(x => x.OrderChoices)
			    .Select(x => x[0])
			    .BindTo(this, x => x.SelectedSortOrder)
			    .AddTo(disposables);

			// Wrapping the event in an observable lets disposing the view model also detach the
			// handler.
			Observable.FromEventPattern<NotifyCollectionChangedEventHandler, NotifyCollectionChangedEventArgs>(
				                h => SortByColumns.CollectionChanged += h,
				                h => SortByColumns.CollectionChanged -= h)
			          .Subscribe(x => SortByColumns_CollectionChanged(x.Sender, x.EventArgs))
			          .AddTo(disposables);

			// StartWith fills the header at construction without waiting for a change. If
			// getTasksToExport returns null, the count argument is null and is formatted as empty
			// text.
			Observable.Merge(tasksListChanged, this.WhenChanged(x => x.IsOpen).ToUnit())
			          .StartWith(Unit.Default)
			          .Subscribe(x =>
				          NumberOfVisibleTasks = string.Format(Resources.ExportTasksCountHeader, getTasksToExport()?.Count()))
			          .AddTo(disposables);
		}

		private void SortByColumns_CollectionChanged(object _, NotifyCollectionChangedEventArgs args)
		{
			// When the removed column is the current sort column, for example because the user
			// unticked it, selection falls back to the first remaining sortable column. Only the
			// first removed item is checked.
			if (args.OldItems?.Count > 0 && args.OldItems[0] == SelectedSortBy) SelectedSortBy = SortByColumns[0];
		}

		private WireReport CreateReportData()
		{
			var filters = new WireTaskReportFilters
			{
				TaskUids = getTasksToExport().Select(x => x.Uid).ToArray(),
				SortBy = SelectedSortBy.WireSortColumnName,
				SortOrder = SelectedSortOrder.ToEnumMemberString()
			};

			var customizations = new WireTaskReportCustomizations
			{
				// Exclude columns that the user has unchecked.
				ExcludedColumns = Columns.Concat(DefaultColumns)
				                         .Where(x => !x.IsSelected)
				                         .Select(x => x.Column.ToEnumMemberString())
				                         .ToArray(),
				IncludePhotos = IncludePhotos,
				IncludeComments = IncludeComments,
				IncludeRootCauses = Columns.FirstOrDefault(x => x.Column == TaskExportColumn.RootCause)?.IsSelected ?? false,
				NewPagePerTask = NewPagePerTask,
				PageSize = SelectedPageSize,
				PhotosPerRow = SelectedPhotosPerRowCount,
				PhotosSortOrder = SelectedPhotoSortOrder.ToEnumMemberString()
			};

			var parameters = new WireTaskReportParameters
			{
				Filters = filters,
				Filename = Filename,
				UtcOffsetMinutes = (int) TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalMinutes,
				Description = Description,
				Customizations = customizations
			};

			return new WireReport
			{
				Type = ReportTypes.TaskLog,
				UserId = userUid,
				Parameters = parameters
			};
		}

		/// <summary>
		/// Builds the spreadsheet request. Unlike the PDF path, it sends no column exclusions or
		/// photo settings, only the name, description, recipients, sort and tasks.
		/// </summary>
		private WireCreateStaplePackRequest CreateStaplePackData()
		{
			return new WireCreateStaplePackRequest
			{
				Type = StaplePackTypes.TaskLogXlsx,
				Filename = Filename,
				Description = Description,
				EmailTo = string.IsNullOrEmpty(EmailTo) ? null : EmailTo.Split(','),
				ReportUtcOffset = (int) TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalMinutes,
				SortBy = SelectedSortBy.WireSortColumnName,
				SortOrder = SelectedSortOrder.ToEnumMemberString(),
				TaskUids = getTasksToExport().Select(x => x.Uid).ToArray()
			};
		}

		/// <summary>
		/// PDF exports go through capi and spreadsheets through dordetorApi. Both services are
		/// optional constructor arguments, so the one matching ExportType must have been supplied.
		/// </summary>
		public async Task<IExport> CreateExport(string projectUid)
		{
			// Both branches return the service's IExport, which GetApiPollingDisposable later
			// polls using the same ExportType branch.
			if (ExportType == StaplePackFileTypes.Pdf)
			{
				return await capi.CreateReport(projectUid, CreateReportData());
			}
			else
			{
				return await dordetorApi.CreateStaplePack(projectUid, CreateStaplePackData());

			}
		}

		public async Task DownloadFile(IExport file, Action<string> showToast, Action<string, string> showFileDownloadedToast,
			SaveFileDialog saveFileDialog)
		{
			try
			{
				// The proposed name is Filename plus the enum member name of the file type, with
				// characters invalid in file names replaced by "_".
				var proposedFileName = Configuration.SanitizeFileName(
					string.Format($"{Filename}.{EnumMemberCache.GetEnumMemberName((ExportType == StaplePackFileTypes.Pdf) ? StaplePackFileTypes.Pdf : StaplePackFileTypes.Xlsx)}"), "_");

				bool? confirm = saveFileDialog(ExportType == StaplePackFileTypes.Pdf ? Resources.SavePdfReport : Resources.SaveXlsReport,
					proposedFileName, ExportType == StaplePackFileTypes.Pdf ? FileExtension.Pdf : FileExtension.Xlsx, out var filename);
				// A null or false result means the dialog was cancelled, and nothing is
				// downloaded.
				if (confirm == true)
				{
					// Downloading to a temporary file and moving it only after the download
					// completes means the chosen path receives only a finished file; a failed
					// download throws before the move.
					var tempFile = FileManager.GenerateTempFileName(ExportType == StaplePackFileTypes.Pdf ? ".pdf" : ".xlsx");
					await FileManager.DownloadFileAsync(file.FileUrl, tempFile);
					IoHelpers.Move(tempFile, filename);
					showFileDownloadedToast(Resources.ToastFileDownloaded, filename);
				}
			}
			catch (Exception e)
			{
				// Any failure in naming, the dialog, the download or the move ends here. It is
				// logged and reported through showToast rather than rethrown, so callers never see
				// the exception.
				Logger.LogError($"Task log {ExportType.ToEnumMemberString()} export failed to save to disk", e);
				showToast(Resources.ToastTaskLogExportFailed);
			}
		}

		/// <summary>
		/// ExportType must be unchanged since CreateExport ran; otherwise polling would go to a
		/// service other than the one that created the export.
		/// </summary>
		public IDisposable GetApiPollingDisposable(IExport wireExport, TaskCompletionSource<(ProgressState, IExport)> completionSource, string projectUid)
		{
			if (ExportType == StaplePackFileTypes.Pdf)
			{
				return StaplePackHelper.GetReportsFrameworkPollingDisposable(wireExport, completionSource, capi, projectUid);
			}
			return StaplePackHelper.GetLegacyStaplePackPollingDisposable(wireExport, completionSource, dordetorApi, projectUid);
		}

		public void OnCopyLink(string stapleId)
		{
			// Copy to clipboard is not supported for task exports
		}
	}
}
