/*
 * Drives a field report log screen made of a node tree, a list of folder and report rows, a
 * template picker and an export flow. The tree holds an all-reports node, a drafts-assigned-to-me
 * node when the project flag is on, and the root folder. Changing SelectedNode or the Filter
 * re-runs reactive filter chains over the project's folders and reports, and their merged, sorted
 * result becomes FoldersAndReports. A node change also updates the empty-state texts, the template
 * header and column flags, and the analytics events. Row selection (SelectedReportRows,
 * AreAllChecked) and the sort settings feed a stream of export requests consumed by ExportOptions,
 * which Export wraps. The constructor selects the default node before building any pipeline, and
 * each subscription is tied to disposables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using DordeTor.Foundation.Models;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Collaboration.FieldReports.Events;
using DordeTor.Library.Feature.Collaboration.FieldReports.Utils;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Network;
using DordeTor.Library.DataModels.Utils;
using DordeTor.Library.Resources;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.Comparers;
using DordeTor.Library.ViewModels.Detail.StaplePacks;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.FieldReportWires;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Toasts;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using SexyInject;
using DordeTor.Library.Feature.Records.Documents.Navigation;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels
{
    using Resources = DordeTor.Localization.Resources;

    public class FieldReportLogViewModel : BaseViewModel, IOnDemandImageDeployerContainer
    {
        /// <summary>
        /// Opens the editor for a report just built by CreateNewFieldReport.
        /// </summary>
        private readonly Action<FieldReport> showNewFieldReportScreen;
        private readonly IApplication application;
        private readonly FieldReportTypeThumbnailOnDemandImageDeployerContainer fieldReportTypeThumbnailOnDemandImageDeployerContainer;
        private readonly IToastManager toastManager;
        private readonly Action<string, string> showFileDownloadToast;
        private readonly Action<FieldReportOptionsDetailViewModel> showFieldReportOptionsDrawer;
        /// <summary>
        /// Factory used both by the constructor and by SetShareViewModel to build Export.
        /// </summary>
        private readonly Constructor<StaplePackDetailViewModel> staplePackModelConstructor;
        private readonly ErrorCreatingUnsupportedPgFormDialog unsupportedPgFormDialog;
        /// <summary>
        /// Report rows matching the selected node and the filter; its Count is sent with the
        /// assigned-to-me quick filter analytics event.
        /// </summary>
        private readonly ProjectionCollection<FieldReport, FieldReportLogItemViewModel> reports;

        public ObservableCollectionEx<FieldReportTreeNodeViewModel> FoldersAndTemplates { get; }
        public DerivedCollection<GroupedFieldReportTreeNodeViewModel> GroupedTemplates { get; }
        public DerivedCollection<FieldReportLogItemViewModel> FoldersAndReports { get; }
        public ObservableCollectionEx<FieldReportTreeNodeViewModel> SelectedFieldReportNodes { get; }
        /// <summary>
        /// Top-level tree entries, holding 3 nodes when the assigned-drafts flag is on and 2
        /// otherwise.
        /// </summary>
        public FieldReportTreeNodeViewModel[] FieldReportNodeCollection { get; }
        public ObservableCollectionEx<FieldReportLogItemViewModel> SelectedReportRows { get; }
        public ObservableCollectionEx<FieldReportTreeNodeViewModel> TemplateNodes { get; }
        public ReactiveCommand<Unit,Unit> NewReport { get; }
        public ReactiveCommand<Unit,Unit> FolderCreateNewReport { get; }

        private readonly Project project;

        /// <summary>
        /// Wraps the project's root report folder; whether it has children decides the empty-folder
        /// texts in HandleFolderNode.
        /// </summary>
        private FieldReportTreeNodeViewModel rootFieldReportNode;
        /// <summary>
        /// Synthetic node backed by an unsaved Folder; selecting it makes the report filter accept
        /// every visible report.
        /// </summary>
        private FieldReportTreeNodeViewModel allFieldReportsNode;
        /// <summary>
        /// Synthetic node whose report filter keeps only drafts assigned to the logged-in user; it
        /// is compared by reference throughout.
        /// </summary>
        private FieldReportTreeNodeViewModel draftsAssignedToMeNode;

        /// <summary>
        /// True only while SelectDefaultNode assigns SelectedNode, so HandleFolderNode can skip the
        /// list-viewed event for that assignment.
        /// </summary>
        private bool selectingDefault = false;

        /// <summary>
        /// Tri-state header checkbox: false means nothing selected, true means every row selected,
        /// null means a partial selection; true and false rewrite SelectedReportRows through the
        /// constructor subscription.
        /// </summary>
        [Reactive] public bool? AreAllChecked { get; set; } = false;

        [Reactive]
        public FieldReportTreeNodeViewModel SelectedNode { get; set; }

        [Reactive]
        public FieldReportLogFilterViewModel Filter { get; set; }

        [Reactive]
        public Project Project { get; set; }

        [Reactive]
        public string FolderLocation { get; private set; }

        [Reactive]
        public string SelectedFieldReportTypeUserPermissions { get; private set; }

        [Reactive]
        public FieldReportType CurrentFieldReportType { get; set; }

        [Reactive]
        public string EmptyFieldReportListTitle { get; private set; }

        [Reactive]
        public string EmptyFieldReportListCaption { get; private set; }

        [Reactive]
        public string EmptyFieldReportNodeCaption { get; private set; }

        [Reactive]
        public string EmptyFieldReportNodeTitle { get; private set; }

        [Reactive]
        public string SortColumn { get; set; }

        [Reactive]
        public ListSortDirection? SortDirection { get; set; }

        [Reactive]
        public bool IsFieldReportNodeEmpty { get; private set; }

        [Reactive]
        public bool ShowTemplateHeader { get; private set; }

        /// <summary>
        /// Fed from FoldersAndReports change notifications, seeded with the count at construction.
        /// </summary>
        [ObservableAsProperty]
        public bool IsFieldReportsListEmpty { get; }

        [Reactive]
        public bool ShowTemplateColumn { get; private set; }

        public FieldReportOptionsDetailViewModel ExportOptions { get; private set; }
        public StaplePackDetailViewModel Export { get; private set; }
        public bool IsViewActive { get; set; }
        /// <summary>
        /// Label for the export button; the constructor picks selected, all or filtered wording.
        /// </summary>
        public IObservable<string> ExportButtonTitle { get; private set; }

        /// <summary>
        /// Reference equality, so a freshly constructed node never counts as the assigned-drafts
        /// node even if it wraps a similar folder.
        /// </summary>
        public bool IsReportsAssignedToMeSelected
        {
            get { return SelectedNode == draftsAssignedToMeNode; }
        }

        /// <summary>
        /// True when SelectedNode is either synthetic node, which turns off folder rows and the
        /// folder and type filters in export requests.
        /// </summary>
        [ObservableAsProperty]
        public bool IsSpecialFolderSelected { get; }

        /// <summary>
        /// Although they default to null, application, fieldReportOptionsDetailConstructor and
        /// staplePackModelConstructor are dereferenced or invoked in this constructor, so callers
        /// must supply them.
        /// </summary>
        public FieldReportLogViewModel(
            Project project,
            Action<FieldReport> showNewFieldReportScreen,
            Action showStaplePackDrawer,
            Func<Task> showProjectSyncingDialog,
            IToastManager toastManager,
            Action<string, string> showFileDownloadToast,
            Action<FieldReportOptionsDetailViewModel> showFieldReportOptionsDrawer,
            Constructor<FieldReportOptionsDetailViewModel> fieldReportOptionsDetailConstructor = null,
            Constructor<StaplePackDetailViewModel> staplePackModelConstructor = null,
            ErrorCreatingUnsupportedPgFormDialog unsupportedPgFormDialog = null,
            IApplication application = null,
            FieldReportTypeThumbnailOnDemandImageDeployerContainer fieldReportTypeThumbnailOnDemandImageDeployerContainer = null,
            AssignableOnDemandImageDeployerContainer assignableOnDemandImageDeployerContainer = null
        )
        {
            this.project = project;
            this.showNewFieldReportScreen = showNewFieldReportScreen;
            this.application = application;
            this.fieldReportTypeThumbnailOnDemandImageDeployerContainer = fieldReportTypeThumbnailOnDemandImageDeployerContainer;
            this.toastManager = toastManager;
            this.showFileDownloadToast = showFileDownloadToast;
            this.showFieldReportOptionsDrawer = showFieldReportOptionsDrawer;
            this.staplePackModelConstructor = staplePackModelConstructor;
            this.unsupportedPgFormDialog = unsupportedPgFormDialog;

            Project = project; // use the actual property to notify viewmodel properties
            // Created before the pipelines because the report filter calls Filter.Accept, and the
            // report list and export label subscribe to Filter.FilterChanged.
            Filter =
                new FieldReportLogFilterViewModel(project, application.Events, assignableOnDemandImageDeployerContainer)
                    .AddTo(disposables);

            FoldersAndTemplates = new ObservableCollectionEx<FieldReportTreeNodeViewModel>();

            SelectedFieldReportNodes = new ObservableCollectionEx<FieldReportTreeNodeViewModel>();

            SelectedReportRows = new ObservableCollectionEx<FieldReportLogItemViewModel>();

            TemplateNodes = new ObservableCollectionEx<FieldReportTreeNodeViewModel>();

            allFieldReportsNode = new FieldReportTreeNodeViewModel(new Folder(Project) { Name = UnifiedResourceMapper.GetResource("ListAllReports") }, true);

            draftsAssignedToMeNode = new FieldReportTreeNodeViewModel(new Folder(Project)
                { Name = Resources.DraftsAssignedToMe }, true);

            // The explicit cast throws InvalidCastException if the attachment with the root GUID
            // is not a Folder; IsExpanded opens the tree at its root.
            rootFieldReportNode = new FieldReportTreeNodeViewModel((Folder)Project.GetAttachmentByUid(Constants.FieldReportFoldersRootGuid), false) { IsExpanded = true };

            // The drafts node is always built and used in the filters, but it is only reachable
            // from the tree when this flag is on.
            if (project.IsFeatureFlagEnabled(DordeTorProjectFeatureFlag.ReportAssigneeAssignedDrafts))
            {
                FieldReportNodeCollection = new FieldReportTreeNodeViewModel[3] { allFieldReportsNode, draftsAssignedToMeNode, rootFieldReportNode };
            }
            else
            {
                FieldReportNodeCollection = new FieldReportTreeNodeViewModel[2] { allFieldReportsNode, rootFieldReportNode };
            }

            // Runs before the pipelines below, because their filters and selectors dereference
            // SelectedNode and need it non-null.
            SelectDefaultNode();

            // Templates are refiltered on every node change, and the selected uid is passed as a
            // function so each refilter reads the current node.
            GroupedTemplates = GetGroupedTemplates(
                project,
                this
                    .WhenAnyValue(x => x.SelectedNode)
                    .ToUnit(),
                () => SelectedNode.Uid,
                disposables);

            // Replaces the tree panel's contents with the new node's children, so SelectedNode
            // must not be set to null, since NodeChildren is read.
            this
                .WhenAnyValue(x => x.SelectedNode)
                .Subscribe(x =>
                {
                    FoldersAndTemplates?.Clear();
                    FoldersAndTemplates?.AddRange(x.NodeChildren.EmptyIfNull());
                })
                .AddTo(disposables);

            // Null selections are skipped, so the flag keeps its last value until a real node is
            // chosen.
            this.WhenAnyValueNotNull(x => x.SelectedNode)
                .Select(x => x == allFieldReportsNode || x == draftsAssignedToMeNode)
                .ToPropertyEx(this, x => x.IsSpecialFolderSelected, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // Keeps at most the project folder whose Uid matches the selected node, then expands
            // it to its child folders and flattens those into rows. Example: selecting folder A
            // with subfolders B and C yields rows B and C, while selecting either synthetic node
            // yields no folder rows.
            var selectedFolders = Project.FieldReportFolders
                .DeriveFilter(folder =>
                        folder.Uid == SelectedNode.Uid && !IsSpecialFolderSelected,
                    null,
                    this.WhenAnyValue(x => x.SelectedNode, x => x.IsSpecialFolderSelected).ToUnit())
                .ChainProjection(item => item.ChildFolders, true)
                .ChainFlatProjection(x => new FieldReportLogItemViewModel((Folder)x), true)
                .AddTo(disposables);

            // Base report set shared by the list and by the export of folder contents: it drops
            // deleted reports, reports of archived types and types on which the current user holds
            // no permission.
            var visibleReports = Project.FieldReports
                .ChainFilterByProperty(x => x.Status, status => status != FieldReportStatus.Deleted)
                .ChainFilterByProperty(x => x.FieldReportType.Status,
                    x => x != FieldReportTypeStatus.Archived)
                .ChainFilter(report => report.FieldReportType.GetCurrentUserPermissions().Count > 0)
                .AddTo(disposables);

            // A report passes when its type is the selected node, its type's direct parent folder
            // is the selected node, all reports is selected, or it is an assigned draft, and the
            // filter also accepts it. Example: selecting folder F shows reports whose type sits
            // directly in F, but not reports of types in a subfolder of F, which appear only as
            // that subfolder's row. Each report is rechecked when its folder, date, status,
            // creator or assignee changes, and all reports are rechecked on node or filter
            // changes.
            reports = visibleReports
                .ChainFilter(report =>
                        (report.FieldReportType.Uid == SelectedNode.Uid ||
                         report.FieldReportType.ParentFolder?.Uid == SelectedNode.Uid ||
                         SelectedNode == allFieldReportsNode ||
                         (SelectedNode == draftsAssignedToMeNode
                          && project.LoggedInProjectUser.User.Equals(report.Assignee)
                          && report.Status == FieldReportStatus.Draft
                          // We want to only show drafts assigned to me for field reports that allow draft assignees.
                          // If user changes the report to allow draft assignees after a draft report has been assigned,
                          // then we still want to show that report until the user submits it or deletes it.
                          && report.FieldReportType.AllowDraftAssignee))
                        && Filter.Accept(report),
                    report =>
                        report.WhenAnyValue(x => x.FieldReportType.ParentFolder,
                                x => x.ReportDate,
                                x => x.Status, x => x.CreatedBy, x => x.Assignee)
                            .ToUnit(),
                    Observable.Merge(this.WhenAnyValue(x => x.SelectedNode).ToUnit(), Filter.FilterChanged))
                .ChainProjection(x => new FieldReportLogItemViewModel(x), true)
                .AddTo(disposables);

            // The comparer swaps its arguments, so rows come out in reverse of
            // FieldReportLogItemViewModel.CompareTo order; rows flagged NeedsReOrdering are
            // re-sorted, and changes are delivered on the main thread.
            FoldersAndReports = selectedFolders.DeriveMerge(reports)
                .ChainOrder(new LambdaComparer<FieldReportLogItemViewModel>((item1, item2) => item2.CompareTo(item1)), fr => fr.NeedsReOrdering)
                .ChainSchedule(RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // Changed only fires on later edits, so StartWith supplies the emptiness at
            // construction.
            FoldersAndReports.Changed().Select(x => !FoldersAndReports.Any())
                .StartWith(!FoldersAndReports.Any())
                .ToPropertyEx(this, x => x.IsFieldReportsListEmpty, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // Recomputes the header checkbox when Filter is replaced or the list's emptiness
            // flips: no selection gives false, a selection matching the row count gives true,
            // anything else null. Example: 5 rows with 2 selected gives null.
            this.WhenAnyValue(x => x.Filter, x => x.IsFieldReportsListEmpty)
                .ToUnit()
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(() =>
                {
                    if (!SelectedReportRows.Any())
                        AreAllChecked = false;
                    else if (FoldersAndReports?.Count == SelectedReportRows.Count)
                        AreAllChecked = true;
                    else
                        AreAllChecked = null;
                })
                .AddTo(disposables);

            // Marshalled to the main thread because the handler sets bound text properties and
            // fires analytics.
            this.WhenAnyValueNotNull(x => x.SelectedNode)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(HandleNodeSelected)
                .AddTo(disposables);

            // Logs a report-log view each time a report type becomes current; null assignments are
            // ignored.
            this.WhenChanged(x => x.CurrentFieldReportType)
                .Where(x => x != null)
                .Subscribe(LogFieldReportsViewedEvent)
                .AddTo(disposables);

            // The header and the template column are exact complements: the header shows only when
            // a real node equal to the current report type is selected.
            this.WhenAnyValue(x => x.SelectedNode, x => x.IsSpecialFolderSelected)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Select(x => SelectedNode.Uid == CurrentFieldReportType?.Uid && !IsSpecialFolderSelected)
                .BindTo(this, x => x.ShowTemplateHeader)
                .AddTo(disposables);

            this.WhenAnyValue(x => x.SelectedNode, x => x.IsSpecialFolderSelected)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Select(x => SelectedNode.Uid != CurrentFieldReportType?.Uid || IsSpecialFolderSelected)
                .BindTo(this, x => x.ShowTemplateColumn)
                .AddTo(disposables);

            // Null means a partial selection and leaves rows untouched; true and false rewrite the
            // selection inside BeginUpdate/EndUpdate so bound views see one batched change.
            this.WhenAnyValue(x => x.AreAllChecked)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(areAllChecked =>
                {
                    if (areAllChecked == null)
                        return;

                    if (areAllChecked == true)
                    {
                        SelectedReportRows.BeginUpdate();
                        SelectedReportRows.Clear();
                        SelectedReportRows.AddRange(FoldersAndReports);
                        SelectedReportRows.EndUpdate();
                        return;
                    }

                    SelectedReportRows.BeginUpdate();
                    SelectedReportRows.Clear();
                    SelectedReportRows.EndUpdate();
                })
                .AddTo(disposables);

            // Enabled only when the current type lets the user submit and its PDF is deployed or
            // it has no PDF. StartWith(true) lets CombineLatest emit before the nested PDF path
            // produces a value. Example: a submittable type whose PDF is still downloading
            // disables the command, and a null type also disables it.
            NewReport = ReactiveCommandEx.Create(
                Observable.CombineLatest(
                        this.WhenAnyValue(x => x.CurrentFieldReportType)
                            .Select(x => x?.CurrentUserCanSubmit ?? false),
                        this.WhenAnyValue(x => x.CurrentFieldReportType.PdfResource.IsDeployed)
                            .Select(pdfDeployed => pdfDeployed || (!CurrentFieldReportType?.HasPdf ?? false))
                            .StartWith(true))
                    .Select(x => x.All(y => y)),
                () => CreateNewFieldReport(CurrentFieldReportType));

            // Only a can-execute stream is passed, enabled while at least one grouped template is
            // available.
            FolderCreateNewReport = ReactiveCommandEx.Create(
                GroupedTemplates.Changed().Select(_ => GroupedTemplates.Any())
                    .StartWith(GroupedTemplates.Any()));

            // Any of these changes invalidates the export request: filter edits, node, sort
            // direction or sort column changes, or selection edits.
            var reportsChanged = Observable.Merge(
                Filter.FilterChanged.ToUnit(),
                this.WhenAnyValue(
                    x => x.SelectedNode,
                    x => x.SortDirection,
                    x => x.SortColumn
                ).ToUnit(),
                SelectedReportRows.Changed()
            );

            // Builds the export set as the selected report rows plus new rows for every visible
            // report whose type sits directly in a selected folder row. Example: selecting folder
            // row F and report R exports R followed by F's direct reports.
            var itemsToExport = reportsChanged
                .Select(selectedReportChanges =>
                {
                    var selectedFolderUids = SelectedReportRows.Where(x => x.IsFolder)
                        .Select(x => x.Uid)
                        .ToHashSet();

                    var reportFolderContent = visibleReports
                        .Where(x => selectedFolderUids.Contains(x?.FieldReportType?.ParentFolder?.Uid))
                        .Select(x => new FieldReportLogItemViewModel(x));

                    var selectedReports = SelectedReportRows.Where(x => !x.IsFolder);

                    return selectedReports.Concat(reportFolderContent);
                });

            // Enumerates the lazily built sequence separately from the request stream below, so
            // each one re-runs the selection query.
            var itemsToExportCount = itemsToExport
                .Select(x => x.Count());

            var reportsToExportObservable = itemsToExport
                .Select(CreateWireFilterItem);

            // With rows selected the label shows their count; otherwise it shows the all wording
            // when the filter is untouched, or the count of FoldersAndReports (folder rows
            // included) when filtered.
            ExportButtonTitle = Observable.Merge(
                    Filter.FilterChanged.ToUnit(),
                    this.WhenAnyValue(x => x.SelectedNode).ToUnit(),
                    SelectedReportRows.Changed()
                ).Select(_ =>
                {
                    if (SelectedReportRows.Any())
                        return string.Format(Resources.ExportSelected, SelectedReportRows.Count);
                    else if (Filter.IsInDefaultState)
                        return Resources.ExportAll;
                    else
                        return string.Format(Resources.ExportFiltered, FoldersAndReports.Count);
                });

            // The options view model receives both the request stream and the item count so it can
            // build and describe the export.
            ExportOptions = fieldReportOptionsDetailConstructor(context =>
                new FieldReportOptionsDetailViewModel(reportsToExportObservable, itemsToExportCount, showStaplePackDrawer, showProjectSyncingDialog, project)
            ).AddTo(disposables);

            // Export shows messages as toasts and reopens the options drawer through the supplied
            // callback.
            Export = staplePackModelConstructor(_ =>
                new StaplePackDetailViewModel(project, ExportOptions, message =>
                {
                    toastManager.ShowToast(message);
                }, showFileDownloadToast, () => showFieldReportOptionsDrawer(ExportOptions))
            ).AddTo(disposables);

            disposables.Add(() => showNewFieldReportScreen = null);
        }

        /// <summary>
        /// Static so other screens can reuse it. A type is offered when it is not archived, the
        /// user can submit it, and it has no PDF or a deployed one; each type is rechecked when its
        /// status or PDF download status changes, and the whole set on refilter. Types are then
        /// split by whether their parent folder is the selected node and labelled accordingly.
        /// Example: with folder F selected, T1 in F goes to the in-this-folder group and T2
        /// elsewhere to the all-templates group.
        /// </summary>
        public static DerivedCollection<GroupedFieldReportTreeNodeViewModel> GetGroupedTemplates(Project project, IObservable<Unit> refilter, Func<string> currentlySelectedNodeUid, CompositeDisposable disposables)
        {
            var availableFieldReportTypes = project.FieldReportTypes
                .DeriveFilter(x =>
                    x.Status != FieldReportTypeStatus.Archived
                    && x.CurrentUserCanSubmit
                    && (!x.HasPdf || x.HasPdf &&  x.PdfResource.IsDeployed)
                , fieldReportType => Observable.Merge(
                    fieldReportType.WhenAnyValue(x => x.Status).ToUnit(),
                    fieldReportType.WhenAnyValue(x => x.PdfResource.DownloadStatus).ToUnit()), refilter)
                .AddTo(disposables);

            var currentlySelectedFieldReportTypes = availableFieldReportTypes
                .ChainFilter(x => x.ParentFolder?.Uid == currentlySelectedNodeUid.Invoke(), refilter: refilter)
                .ChainProjection(
                    x => new GroupedFieldReportTreeNodeViewModel(
                        new FieldReportTreeNodeViewModel(x),
                        GetGroupName(true)))
                .ChainProjection(x => x, true)
                .AddTo(disposables);

            var otherFieldReportTypes = availableFieldReportTypes
                .ChainFilter(x => x.ParentFolder?.Uid != currentlySelectedNodeUid.Invoke(), refilter: refilter)
                .ChainProjection(
                    x => new GroupedFieldReportTreeNodeViewModel(
                        new FieldReportTreeNodeViewModel(x),
                        GetGroupName(false)))
                .ChainProjection(x => x, true)
                .AddTo(disposables);

            return currentlySelectedFieldReportTypes
                .ChainMerge(otherFieldReportTypes)
                .ChainSchedule(RxApp.MainThreadScheduler)
                .AddTo(disposables);
        }

        /// <summary>
        /// Maps group membership to its localized section label.
        /// </summary>
        private static string GetGroupName(bool isInCurrentlySelectedNode)
        {
            return isInCurrentlySelectedNode ? Resources.InThisFolder : Resources.AllTemplates;
        }

        /// <summary>
        /// With explicit items the request lists their uids plus the sort; otherwise it describes
        /// the current view through the filter fields. The type uid is sent only for a report type
        /// node, and the folder uid only for a real non-root folder, so the root and synthetic
        /// nodes send neither and cover every report. A null or Descending SortDirection both map
        /// to Descending.
        /// </summary>
        private WireFilters CreateWireFilterItem(IEnumerable<FieldReportLogItemViewModel> selectedItemsToExport)
        {
            if (selectedItemsToExport.Any())
            {
                return new WireFilters
                {
                    Uids = selectedItemsToExport.Select(x => x.Uid).ToArray(),
                    SortBy = MapToWireSortBy(SortColumn),
                    SortOrder = SortDirection == ListSortDirection.Ascending ? WireReportSortOrder.Ascending : WireReportSortOrder.Descending
                };
            }

            return new WireFilters
            {
                CreatedBy = Filter.CreatedBy?.ObjectUid,
                FieldReportTypeUid = !SelectedNode.IsFolder && !IsSpecialFolderSelected ? SelectedNode.Uid : null,
                FolderUid = SelectedNode.IsFolder && !SelectedNode.IsRootFolder && !IsSpecialFolderSelected ? SelectedNode.Uid : null,
                ReportDateMax = Filter.ReportBeforeDateOnly,
                ReportDateMin = Filter.ReportAfterDateOnly,
                TextSearch = Filter.SearchText,
                Statuses = Filter.GetSelectedStatuses(),
                SortBy = MapToWireSortBy(SortColumn),
                SortOrder = SortDirection == ListSortDirection.Ascending ? WireReportSortOrder.Ascending : WireReportSortOrder.Descending
            };
        }

        /// <summary>
        /// Sort columns are matched by FieldReport property names; a null or unknown column, such
        /// as when no sort has been chosen, falls back to ReportDate.
        /// </summary>
        private WireReportSortBy MapToWireSortBy(string sortColumn)
        {
            switch (sortColumn)
            {
                case nameof(FieldReport.ReportDate):
                    return WireReportSortBy.ReportDate;
                case nameof(FieldReport.CreatedBy):
                    return WireReportSortBy.CreatedByName;
                case nameof(FieldReport.Status):
                    return WireReportSortBy.Status;
                case nameof(FieldReport.UpdatedAt):
                    return WireReportSortBy.UpdatedAt;
                case nameof(FieldReport.ReportNumber):
                    return WireReportSortBy.ReportNumber;
                default:
                    return WireReportSortBy.ReportDate;
            }
        }

        /// <summary>
        /// Manage-only means Manage is the single permission held. Folder nodes go to
        /// HandleFolderNode, while type nodes set the permission text and CurrentFieldReportType,
        /// which is null when no project type has that uid and throws if several do. The quick
        /// filter event reports the count of reports at the moment this handler runs.
        /// </summary>
        private void HandleNodeSelected(FieldReportTreeNodeViewModel node)
        {
            var isManageOnly = node.Permissions.Contains(FieldReportPermissionType.Manage) &&
                               node.Permissions.Count == 1;

            EmptyFieldReportListTitle = GetEmptyStateTitle(isManageOnly);
            EmptyFieldReportListCaption = GetEmptyStateCaption(node, isManageOnly);

            if (node.IsFolder)
            {
                HandleFolderNode(node);
            }
            else
            {
                SelectedFieldReportTypeUserPermissions = node.PermissionsString;
                CurrentFieldReportType = Project.FieldReportTypes.SingleOrDefault(x => x.Uid == node.Uid);
            }

            FolderLocation = node.NearestFolder.FormatFolderHierarchy();

            if (IsReportsAssignedToMeSelected)
            {
                application.Events.FieldReportQuickFiltered.Fire(
                    new FieldReportQuickFilterEventArgs(AnalyticsQuickFilterType.AssignedToMe, reports.Count));
            }
        }

        /// <summary>
        /// Checked in priority order: assigned drafts, manage-only, submit, then review, which gets
        /// an empty caption; any other permission set gets the generic description.
        /// </summary>
        private string GetEmptyStateCaption(FieldReportTreeNodeViewModel node, bool isManageOnly)
        {
            if (IsReportsAssignedToMeSelected)
                return Resources.AssignedDraftsWillAppear;
            if (isManageOnly)
                return UnifiedResourceMapper.GetResource("EmptyFieldReportsManageOnlyCaption");
            if (node.Permissions.Contains(FieldReportPermissionType.Submit))
                return UnifiedResourceMapper.GetResource("EmptyFieldReportsCaption");
            if (node.Permissions.Contains(FieldReportPermissionType.Review))
                return "";

            return UnifiedResourceMapper.GetResource("FieldReportsEmptyStateDescription");
        }

        /// <summary>
        /// Manage-only nodes get an empty title unless the assigned-drafts node is selected.
        /// </summary>
        private string GetEmptyStateTitle(bool isManageOnly)
        {
            if (IsReportsAssignedToMeSelected)
                return Resources.NoDraftsAssigned;
            return isManageOnly ? "" : UnifiedResourceMapper.GetResource("EmptyFieldReportsTitle");
        }

        /// <summary>
        /// An empty folder sets the empty flag and returns without logging. If the root has
        /// children the texts say this folder is empty with no caption; if the root itself is empty
        /// the feature-wide empty state is shown.
        /// </summary>
        private void HandleFolderNode(FieldReportTreeNodeViewModel node)
        {
            if (!node.NodeChildren.Any())
            {
                IsFieldReportNodeEmpty = true;

                EmptyFieldReportNodeCaption = rootFieldReportNode.NodeChildren.Any()
                    ? ""
                    : UnifiedResourceMapper.GetResource("FieldReportsEmptyStateDescription");
                EmptyFieldReportNodeTitle = rootFieldReportNode.NodeChildren.Any()
                    ? Resources.FieldReportsEmptyFolder
                    : Resources.EmptyFieldsEmptyStateTitle;

                return;
            }

            IsFieldReportNodeEmpty = false;

            // Don't log logFieldReportTypesViewedEvent if at initial page load
            if (selectingDefault == false && IsViewActive)
            {
                LogFieldReportTypesViewedEvent();
            }
        }

        /// <summary>
        /// Only types without a PDF are checked for form version support; the dialog's task is
        /// started but not awaited, so the method returns right away.
        /// </summary>
        public void CreateNewFieldReport(FieldReportType fieldReportType)
        {
            if (!fieldReportType.HasPdf && !fieldReportType.FormVersionIsSupported())
            {
                unsupportedPgFormDialog().RunAsync();
                return;
            }
            var fieldReportToAdd = FieldReport.CreateNewFieldReport(fieldReportType, Project,
                Project.DataModel.LoggedInUser, application.Events);

            showNewFieldReportScreen(fieldReportToAdd);
        }

        /// <summary>
        /// The flag covers only handlers that run synchronously inside the setter.
        /// </summary>
        public void SelectDefaultNode()
        {
            selectingDefault = true;
            SelectedNode = allFieldReportsNode;
            selectingDefault = false;
        }

        /// <summary>
        /// Each call builds a new node, so reference checks against the synthetic nodes are false
        /// and the type's reports are shown.
        /// </summary>
        public void SelectFieldReportTypeNode(FieldReportType reportType)
        {
            SelectedNode = new FieldReportTreeNodeViewModel(reportType);
        }

        /// <summary>
        /// The node wraps whatever folder the project returns for that uid.
        /// </summary>
        public void SelectFolder(string folderUid)
        {
            SelectedNode = new FieldReportTreeNodeViewModel(project.GetFolderByUid(folderUid), false);
        }

        /// <summary>
        /// Image deployment requests for template thumbnails are passed straight to the thumbnail
        /// container.
        /// </summary>
        public Task<string> Prioritize(object item, Action<bool> isDeploying,
            bool useThumbnail, bool addToQueue = false)
        {
            return fieldReportTypeThumbnailOnDemandImageDeployerContainer.Prioritize(item, isDeploying, useThumbnail,
                addToQueue);
        }

        public Task Deprioritize(object item, bool useThumbnail)
        {
            return fieldReportTypeThumbnailOnDemandImageDeployerContainer.Deprioritize(item, true);
        }

        public IResource ItemResource(object item, bool thumbnail = true)
        {
            return fieldReportTypeThumbnailOnDemandImageDeployerContainer.ItemResource(item, thumbnail);
        }

        /// <summary>
        /// IsFieldReportsListEmpty is read at the moment of firing, so it reflects the list as last
        /// computed.
        /// </summary>
        private void LogFieldReportsViewedEvent()
        {
            application.Events.FieldReportLogViewed.Fire(
                new FieldReportLogViewEventArgs(
                    report: null,
                    reportType: CurrentFieldReportType.Uid,
                    isActive: CurrentFieldReportType.Status == FieldReportTypeStatus.Active,
                    isEmpty: IsFieldReportsListEmpty,
                    numberOfAssignees: CurrentFieldReportType.ContributorCount,
                    contributionType: CurrentFieldReportType.ContributionType
                )
            );
        }

        private void LogFieldReportTypesViewedEvent()
        {
            application.Events.FieldReportListViewed.Fire();
        }

        /// <summary>
        /// Acts as a toggle: when every row is already checked it clears the selection, otherwise
        /// Set replaces the selection with all current rows.
        /// </summary>
        public void SelectAll()
        {
            if (AreAllChecked == true)
            {
                SelectedReportRows.Clear();
                return;
            }

            SelectedReportRows.Set(FoldersAndReports);
        }

        /// <summary>
        /// Rebuilds Export around the given options view model, while the drawer callback still
        /// opens the ExportOptions property.
        /// </summary>
        public void SetShareViewModel(FieldReportOptionsDetailViewModel fieldReportOptionsViewModel)
        {
            Export = staplePackModelConstructor(_ => new StaplePackDetailViewModel(project, fieldReportOptionsViewModel,
                message => { toastManager.ShowToast(message); }, showFileDownloadToast,
                () => showFieldReportOptionsDrawer(ExportOptions)));
        }
    }
}
