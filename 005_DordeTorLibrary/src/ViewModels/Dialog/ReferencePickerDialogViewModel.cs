/*
 * A dialog view model lets the user pick project photos, documents, snapshots, tasks, forms and
 * sheets to attach as references to one object. The constructor wires reactive pipelines.
 * Debounced search text becomes SearchTerms, which drive every filtered list. The tab index maps
 * to a ReferenceType, which chooses the list whose count drives the empty placeholder. All
 * selection lists merge into SelectedItems, which enables and labels the primary button.
 * Confirming runs CheckTasksToPublishAndClose, which may prompt to publish stamp-based tasks
 * before closing. Items whose uid is in ExistingReferences are hidden, and image requests are
 * forwarded to the injected deployer container.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Autodesk.RALNONO.AnalyticsLib;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Foundation.Models;
using DordeTor.Library.Events;
using DordeTor.Library.Events.Dialogs;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Resources;
using DordeTor.Library.Utils;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels;
using DordeTor.Library.Feature.Records.Sheets;
using SexyInject;
using DordeTor.Library.DataModels.Utils;

namespace DordeTor.Library.ViewModels.Dialog
{
    using Resources = DordeTor.Localization.Resources;
    using ReferenceType = DordeTor.Library.DataModels.ReferenceType;

    public class ReferencePickerDialogViewModel : DialogViewModelBase, IOnDemandImageDeployerContainer
    {
        /// <summary>
        /// The object receiving references. Its runtime type matters: a FieldReport allows photo
        /// upload in AddPhoto, and an Rfi triggers the RFI-specific analytics events.
        /// </summary>
        private readonly IObjectWithReferences objectWithReferences;
        private readonly ApplicationArea area;
        /// <summary>
        /// Factory used only by AddPhoto to build a photos view model bound to the target field
        /// report.
        /// </summary>
        private readonly Constructor<PhotosViewModel<FieldReport, FieldReportReference>> photosConstructor;
        /// <summary>
        /// Awaited with the number of unpublished stamp-based tasks. A true result makes their
        /// stamps visible before the dialog closes.
        /// </summary>
        private readonly PublishTasksDialog publishTasksDialog;
        /// <summary>
        /// Provides the Events hub through which every analytics event in this class is fired.
        /// </summary>
        private readonly IApplication application;
        private readonly Project project;
        private readonly ReferenceOnDemandImageDeployerContainer referenceOnDemandImageDeployerContainer;

        [Reactive] public ImmutableList<PhotoItemViewModel> SelectedPhotos { get; set; }
        [Reactive] public ImmutableList<AttachmentItemViewModel> SelectedAttachments { get; set; }
        [Reactive] public ImmutableList<Snapshot> SelectedSnapshots { get; set; }
        [Reactive] public ImmutableList<Punch> SelectedTasks { get; set; }
        /// <summary>
        /// Starts as Empty rather than null, so the constructor can call Add on it when
        /// preselecting forms that are already referenced.
        /// </summary>
        [Reactive] public ImmutableList<FormItemViewModel> SelectedForms { get; set; } = ImmutableList<FormItemViewModel>.Empty;
        [Reactive] public ImmutableList<SheetItemViewModel> SelectedSheets { get; set; }
        [Reactive] public string SearchText { get; set; }
        [Reactive] public string EmptyStateText { get; private set; }
        [Reactive] public int SelectedTabIndex { get; set; }
        [Reactive] public bool CanUploadAttachments { get; private set; }
        [Reactive] public bool CanUploadPhotos { get; private set; }
        [Reactive] public bool CanCreateTaskOrIssue { get; private set; }
        [Reactive] public bool IsCreatingForm { get; set; }

        /// <summary>
        /// Uids treated as already uploaded. FireFieldReportCommitEvent uses them to split each
        /// reference type into uploaded and new counts.
        /// </summary>
        [Reactive] public HashSet<string> UploadedReferences { get; set; } = new();

        /// <summary>
        /// Derived from SelectedTabIndex through tabMapping. Pipelines read it to choose the list
        /// for the placeholder, the empty text and the analytics type.
        /// </summary>
        [ObservableAsProperty]
        public ReferenceType SelectedReferenceType { get; private set; }

        [ObservableAsProperty]
        public bool ShowEmptyListPlaceholder { get; private set; }

        /// <summary>
        /// Flattened from all six Selected* lists and recomputed whenever any of them, or the tab,
        /// changes. Selections made on different tabs therefore accumulate here.
        /// </summary>
        [ObservableAsProperty]
        public ImmutableList<IReferenceTarget> SelectedItems { get; private set; }

        public DerivedCollection<PhotoItemViewModel> FilteredPhotos { get; }

        public DerivedCollection<AttachmentItemViewModel> FilteredAttachments { get; }

        public DerivedCollection<Snapshot> FilteredSnapshots { get; }

        public DerivedCollection<Punch> FilteredTasks { get; }

        public DerivedCollection<FormItemViewModel> AllForms { get; }

        public DerivedCollection<FormItemViewModel> FilteredForms { get; }

        public DerivedCollection<SheetItemViewModel> AllSheets { get; }

        public DerivedCollection<SheetItemViewModel> FilteredSheets { get; }

        public ObservableCollectionEx<IAttachment> NewlyAddedAttachments { get; }

        public bool ShowTasksTab { get; }
        public bool ShowPhotosTab { get; }
        public bool ShowAttachmentTab { get; }
        public bool ShowSnapshotTab { get; }
        public bool ShowFormsTab { get; }
        public bool ShowSheetsTab { get; }

        /// <summary>
        /// The trimmed SearchText split on the localized separators, or null while SearchText is
        /// null. Every item filter receives these terms.
        /// </summary>
        [ObservableAsProperty]
        private string[] SearchTerms { get; }

        /// <summary>
        /// Uids of targets the object already references. Filters hide these items, and its change
        /// notifications re-run the filters.
        /// </summary>
        public DerivedCollection<string> ExistingReferences { get; }

        public ReferencePickerDialogViewModel(Project project,
            ReferenceOnDemandImageDeployerContainer referenceOnDemandImageDeployerContainer,
            DerivedCollection<string> existingReferences,
            IObjectWithReferences objectWithReferences,
            ApplicationArea area,
            bool showPhotosTab,
            bool showTasksTab,
            bool showSheetsTab,
            bool showFormsTab,
            bool showAttachmentTab,
            Constructor<PhotosViewModel<FieldReport, FieldReportReference>> photosConstructor = null,
            PublishTasksDialog publishTasksDialog = null,
            IApplication application = null
        ) : base("")
        {
            this.project = project;
            this.referenceOnDemandImageDeployerContainer = referenceOnDemandImageDeployerContainer;
            this.ExistingReferences = existingReferences;
            this.objectWithReferences = objectWithReferences;
            this.area = area;
            this.photosConstructor = photosConstructor;
            this.publishTasksDialog = publishTasksDialog;
            this.application = application;
            NewlyAddedAttachments = new ObservableCollectionEx<IAttachment>();
            Title = Resources.DialogRfiReferencePickerTitle;
            ButtonMode = DialogButtonMode.TwoButtons;
            // The primary button is enabled only while SelectedItems is non-null and non-empty.
            // Pressing it runs CheckTasksToPublishAndClose instead of closing directly.
            PrimaryCommand = ReactiveCommandEx.Create(
                this.WhenAnyValue(x => x.SelectedItems)
                    .Select((ImmutableList<IReferenceTarget> selected) => { return selected != null && selected.Any(); }),
                CheckTasksToPublishAndClose);
            SecondaryButtonText = Resources.Cancel;
            this.ShowPhotosTab = showPhotosTab;
            this.ShowTasksTab = showTasksTab;
            this.ShowSheetsTab = showSheetsTab;
            this.ShowAttachmentTab = true;
            this.ShowSnapshotTab = true;
            this.ShowFormsTab = false;
            // Only a field report target allows uploading photos from here, matching the single
            // case handled in AddPhoto.
            CanUploadPhotos = objectWithReferences is FieldReport;
            // A null project yields false through the null-conditional call and ??, so both upload
            // and create actions are off.
            CanUploadAttachments = project?.IsActionAllowed(PermissionType.AttachmentsCreate) ?? false;
            CanCreateTaskOrIssue = project?.IsActionAllowed(PermissionType.TaskNoAnnotationCreate) ?? false;
            // Automatic closing is turned off because CheckTasksToPublishAndClose may await a
            // publish prompt and calls Close itself afterwards.
            PrimaryAutomaticallyClosesDialog = false;
            //Filtering
            this.WhenAnyValue(x => x.SearchText)
                .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
                .Do(searchString =>
                {
                    // After the typing debounce, non-blank searches are reported to analytics.
                    // When objectWithReferences is null, the fallback args use an Unknown
                    // container and a zero count. The text is then trimmed and split into
                    // SearchTerms on the main thread.
                    if (!string.IsNullOrWhiteSpace(searchString))
                    {
                        //Analytics
                        var searchedEventArgs = objectWithReferences?.CreateReferenceSearchEventArgs(SelectedReferenceType, searchString) ??
                                                new ReferenceEventSearchedArgs(ReferenceContainerType.Unknown, null, SelectedReferenceType, 0, searchString);
                        application.Events.ReferencesSearched.Fire(searchedEventArgs);
                    }
                })
                .Select(x => x?.Trim().Split(Constants.LocalizedSearchSeparators))
                .ToPropertyEx(this, x => x.SearchTerms, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // Looks the tab index up in tabMapping, e.g. index 2 gives Attachment. An index with
            // no entry falls through FirstOrDefault to default(ReferenceType).
            this.WhenAnyValue(x => x.SelectedTabIndex)
                .Select(index =>
                    tabMapping.Where(x => x.Item1 == index)
                        .EmptyIfNull()
                        .Select(x => x.Item2)
                        .FirstOrDefault()
                )
                .ToPropertyEx(this, x => x.SelectedReferenceType, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // Any emission rebuilds the whole list from scratch with
            // GetSelectedReferenceListItems, so there is no incremental bookkeeping to keep in
            // step.
            Observable.Merge(
                    this.WhenAnyValue(x => x.SelectedAttachments).ToUnit(),
                    this.WhenAnyValue(x => x.SelectedPhotos).ToUnit(),
                    this.WhenAnyValue(x => x.SelectedSnapshots).ToUnit(),
                    this.WhenAnyValue(x => x.SelectedTasks).ToUnit(),
                    this.WhenAnyValue(x => x.SelectedReferenceType).ToUnit(),
                    this.WhenAnyValue(x => x.SelectedForms).ToUnit(),
                    this.WhenAnyValue(x => x.SelectedSheets).ToUnit())
                .Select(_ => this.GetSelectedReferenceListItems())
                .ToPropertyEx(this, x => x.SelectedItems, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // Null values are skipped. A count of 3 formats the plural title with 3, while counts
            // of 0 or 1 use the singular title.
            this.WhenAnyValueNotNull(x => x.SelectedItems)
                .Select(x => x.Count)
                .Select(count => count > 1 ? string.Format(Resources.DialogReferenceAddButtonTitlePlural, count) : Resources.DialogReferenceAddButtonTitleSingular)
                .BindTo(this, x => x.PrimaryButtonText)
                .AddTo(disposables);

            // For an Rfi target, every non-null selection update fires RfiReferenceSelected tagged
            // with the current tab's type.
            this.WhenAnyValue(x => x.SelectedItems)
                .Where(item => item != null)
                .Subscribe(_ =>
                {
                    if (this.objectWithReferences is Rfi rfi)
                    {
                        this.application.Events.RfiReferenceSelected.Fire(new ReferenceEventArgs(rfi, this.SelectedReferenceType));
                    }
                })
                .AddTo(disposables);

            // Filters depend on both SearchTerms and ExistingReferences, so a change to either
            // re-evaluates every filtered collection.
            var searchObserver = this.WhenAnyValue(x => x.SearchTerms)
                .ToUnit()
                .Merge(this.ExistingReferences.Changed().ToUnit());

            //set up projections & filtering before adding items
            this.FilteredPhotos = project.Photos.OfType<IPhotoGalleryItem>().DeriveProjection(photo => new PhotoItemViewModel(photo))
                .ChainFilter(this.PhotoItemFilter, null, searchObserver)
                .ChainOrderDescending(x => x.TakenOnOrUserCreated)
                .ChainSchedule(RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // The forms pipeline shares one projection between AllForms and FilteredForms. Forms
            // that are already referenced are preselected instead of hidden, and
            // GetSelectedReferenceListItems later drops them so they are not added twice.
            if (this.ShowFormsTab)
            {
                var allForms = project.FieldReports
                    .DeriveProjection(form => new FormItemViewModel(form));

                this.AllForms = allForms
                    .ChainSchedule(RxApp.MainThreadScheduler)
                    .AddTo(disposables);

                this.FilteredForms = allForms
                    .DeriveFilter(this.FormItemFilter, null, searchObserver)
                    .ChainSchedule(RxApp.MainThreadScheduler)
                    .AddTo(disposables);

                // Snapshot of the uids taken once. Later changes to existingReferences do not
                // change which forms are preselected.
                var existingReferencesHashSet = existingReferences.ToHashSet();
                foreach (var existingForm in this.AllForms.Where(x => existingReferencesHashSet.Contains(x.Form.Uid)))
                {
                    // The immutable list's Add returns a new list, so the property is reassigned
                    // on each iteration and raises a change each time.
                    this.SelectedForms = SelectedForms.Add(existingForm);
                }
            }

            // Only current sheets are listed, in SheetItemViewModel's default order. Unlike the
            // other tabs, already-referenced sheets are not hidden.
            if (this.ShowSheetsTab)
            {
                var allSheets = project.SheetRepository.GetCurrentSheets()
                    .DeriveProjection(sheet => new SheetItemViewModel(sheet, 0, SheetItemMode.CurrentOnly));

                this.AllSheets = allSheets
                    .ChainSchedule(RxApp.MainThreadScheduler)
                    .AddTo(disposables);

                this.FilteredSheets = allSheets
                    .DeriveFilter(this.SheetItemFilter, null, searchObserver)
                    .ChainOrder(Comparer<SheetItemViewModel>.Default)
                    .ChainSchedule(RxApp.MainThreadScheduler)
                    .AddTo(disposables);
            }

            // FilteredTasks is built only when the tasks tab is shown; otherwise it stays null.
            // Tasks come from TasksWithoutPendingOrArchived and are ordered by Number, highest
            // first.
            if (this.ShowTasksTab)
            {
                this.FilteredTasks = project.TasksWithoutPendingOrArchived.DeriveFilter(this.TaskFilter, null, searchObserver)
                    .ChainOrderByPropertyDescending(x => x.Number)
                    .ChainSchedule(RxApp.MainThreadScheduler)
                    .AddTo(disposables);
            }

            // The repository's attachments are merged with NewlyAddedAttachments, so items added
            // there appear without waiting for the repository. Only IDocument items are kept,
            // projected, filtered and ordered with the attachment's own CompareTo.
            this.FilteredAttachments = project.AttachmentRepository.All.DeriveMerge(NewlyAddedAttachments)
                .ChainFilter(x => x is IDocument)
                .ChainProjection(x => new AttachmentItemViewModel((IDocument)x))
                .ChainFilter(this.AttachmentItemFilter, null, searchObserver)
                .ChainOrder(Comparer<AttachmentItemViewModel>.Create((x, y) => x.Attachment.CompareTo(y.Attachment)))
                .ChainSchedule(RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // Snapshots are shown newest first, using CreatedDate and falling back to
            // UserCreatedDate when it is null.
            this.FilteredSnapshots = project.Snapshots.DeriveFilter(this.SnapshotItemFilter, null, searchObserver)
                .ChainOrderDescending(x => x.CreatedDate ?? x.UserCreatedDate)
                .ChainSchedule(RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // Each tab change selects that tab's count stream, and Switch drops the previous tab's
            // subscription. StartWith emits the current count at once, so the placeholder updates
            // on switching. For example, an Attachment tab with 0 documents gives true, and an
            // unmapped type returns 0, which also shows the placeholder.
            this.WhenAnyValue(x => x.SelectedReferenceType)
                .Select(selectedTab =>
                {
                    switch (selectedTab)
                    {
                        case ReferenceType.Photo:
                            return this.FilteredPhotos.Changed()
                                .Select(_ => this.FilteredPhotos.Count)
                                .StartWith(this.FilteredPhotos.Count);
                        case ReferenceType.Attachment:
                            return this.FilteredAttachments.Changed()
                                .Select(_ => this.FilteredAttachments.Count)
                                .StartWith(this.FilteredAttachments.Count);
                        case ReferenceType.Snapshot:
                            return this.FilteredSnapshots.Changed()
                                .Select(_ => this.FilteredSnapshots.Count)
                                .StartWith(this.FilteredSnapshots.Count);
                        case ReferenceType.Task:
                            return this.FilteredTasks.Changed()
                                .Select(_ => this.FilteredTasks.Count)
                                .StartWith(this.FilteredTasks.Count);
                        case ReferenceType.Form:
                            return this.FilteredForms.Changed()
                                .Select(_ => this.FilteredForms.Count)
                                .StartWith(this.FilteredForms.Count);
                        case ReferenceType.Sheet:
                            return this.FilteredSheets.Changed()
                                .Select(_ => this.FilteredSheets.Count)
                                .StartWith(this.FilteredSheets.Count);

                        default:
                            return Observable.Return(0);
                    }
                })
                .Switch()
                .Select(countOfTab => countOfTab < 1)
                .ToPropertyEx(this, x => x.ShowEmptyListPlaceholder, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // EmptyStateText is recomputed when attachments, photos or snapshots change, when
            // tasks change if that tab exists, and on every tab change. Form and sheet list
            // changes are not part of this trigger.
            var collectionChanged = this.FilteredAttachments.Changed().ToUnit()
                .Merge(this.FilteredPhotos.Changed().ToUnit())
                .Merge(this.FilteredSnapshots.Changed().ToUnit())
                .Merge(this.WhenAnyValue(x => x.SelectedReferenceType).ToUnit());

            if (showTasksTab)
            {
                collectionChanged = collectionChanged.Merge(this.FilteredTasks.Changed().ToUnit());
            }

            collectionChanged
                .Subscribe(() => this.EmptyStateText = this.GetEmptyStateText())
                .AddTo(disposables);

            // Skip(1) drops the initial value, so only later tab changes are reported as
            // RfiReferencePickType for an Rfi target.
            this.WhenAnyValue(x => x.SelectedReferenceType)
                .Skip(1)
                .Subscribe(selectedTab =>
                {
                    if (this.objectWithReferences is Rfi rfi)
                    {
                        this.application.Events.RfiReferencePickType.Fire(new ReferenceEventArgs(rfi, selectedTab));
                    }
                })
                .AddTo(disposables);
        }

        /// <summary>
        /// The dialog closes at once unless the role may push master annotations and tasks are
        /// selected. Among the selected tasks, stamp-based tasks that are not master are
        /// candidates. With 5 selected tasks, 2 of them stamp-based and not master, the prompt
        /// receives 2.
        /// </summary>
        private async void CheckTasksToPublishAndClose()
        {
            if (!this.project.LoggedInRole.IsActionAllowed(PermissionType.AnnotationsPushMaster) || !this.SelectedTasks.EmptyIfNull().Any())
            {
                Close(DialogResult.Primary);
                return;
            }

            // A deferred query. It is enumerated separately by Any, Count and the stamp Select
            // below, each time reading SelectedTasks.
            var unpublishedHiddenTasks = this.SelectedTasks.Where(x => x.IsStampBased && !x.IsMaster());
            if (!unpublishedHiddenTasks.Any())
            {
                Close(DialogResult.Primary);
                return;
            }

            if (await this.publishTasksDialog(unpublishedHiddenTasks.Count()))
            {
                // Enumerated only inside the edit, so every active stamp's visibility change and
                // EntityEdited event share the same transaction.
                var stamps = unpublishedHiddenTasks.Select(x => x.ActiveStamp);
                this.project.Edit(tx =>
                {
                    foreach (var stamp in stamps)
                    {
                        stamp.ChangeVisibility(tx);
                        this.application.Events.EntityEdited.Fire(stamp, this.area, tx);
                    }
                });
            }

            // The dialog closes with the primary result whether the user accepted or declined
            // publishing.
            this.Close(DialogResult.Primary);
        }

        /// <summary>
        /// The text matches the current tab's type. The attachment text is looked up by key through
        /// UnifiedResourceMapper, and any other unmapped type gets the default text.
        /// </summary>
        private string GetEmptyStateText()
        {
            switch (this.SelectedReferenceType)
            {
                case ReferenceType.Attachment:
                    return UnifiedResourceMapper.GetResource("DialogReferenceEmptyDocuments");
                case ReferenceType.Photo:
                    return Resources.DialogReferenceEmptyPhotos;
                case ReferenceType.Snapshot:
                    return Resources.DialogReferenceEmptySnapshots;
                case ReferenceType.Task:
                    return Resources.DialogReferenceEmptyTasks;
                case ReferenceType.Form:
                    return Resources.DialogReferenceEmptyForms;
                case ReferenceType.Sheet:
                    return Resources.DialogSheetCompareSheetListEmptyPlaceholder;
                default:
                    return Resources.DialogReferenceEmptyDefault;
            }
        }

        /// <summary>
        /// Groups SelectedItems by reference type and counts uploaded (uid in UploadedReferences)
        /// against new items, firing one Committed event per type. For example, two photos with one
        /// uploaded and one new document give Photo (1 uploaded, 1 new) and Attachment (0, 1).
        /// </summary>
        public void FireFieldReportCommitEvent()
        {
            var referencesBreakdown = this.SelectedItems
                .Select(x => (IsAlreadyUploaded: this.UploadedReferences.Contains(x.ReferenceTargetUid), ReferenceTarget: x))
                .GroupBy(x => x.ReferenceTarget.ReferenceType)
                .Select(refGroup => (
                    refGroup.Key,
                    uploadedCount: refGroup.Count(x => x.IsAlreadyUploaded),
                    newCount: refGroup.Count(x => !x.IsAlreadyUploaded))
                );

            foreach (var referenceInformation in referencesBreakdown)
            {
                this.application.Events.Dialogs.ReferencePicker.Committed.Fire(
                    this.area,
                    ReferenceEventAddArgs.Create(
                        this.objectWithReferences,
                        referenceInformation.Key,
                        referenceInformation.uploadedCount,
                        referenceInformation.newCount));
            }
        }

        /// <summary>
        /// Cancellation reports only the tab type in view, with both counts zero.
        /// </summary>
        public void FireCancelledEvent()
        {
            this.application.Events.Dialogs.ReferencePicker.Cancelled.Fire(
                this.area,
                ReferenceEventAddArgs.Create(this.objectWithReferences,
                    this.SelectedReferenceType,
                    0,
                    0));
        }

        /// <summary>
        /// The single table of tab position to reference type. SelectedReferenceType reads it by
        /// index, and GetTab reads it by type.
        /// </summary>
        private static List<(int, ReferenceType)> tabMapping = new List<(int, ReferenceType)>
        {
            (0, ReferenceType.Photo),
            (1, ReferenceType.Task),
            (2, ReferenceType.Attachment),
            (3, ReferenceType.Snapshot),
            (4, ReferenceType.Form),
            (5, ReferenceType.Sheet)
        };

        public int GetTaskTab() => this.GetTab(ReferenceType.Task);

        /// <summary>
        /// A type not in the table yields 0 through FirstOrDefault, which is the photo tab's index.
        /// </summary>
        public int GetTab(ReferenceType type) => tabMapping.Where(x => x.Item2 == type).EmptyIfNull().Select(x => x.Item1).FirstOrDefault();

        #region IOnDemandImageDeployer

        /// <summary>
        /// These explicit interface members forward unchanged to the injected container, so image
        /// loading for items in this dialog runs through it.
        /// </summary>
        Task<string> IOnDemandImageDeployerContainer.Prioritize(object item, Action<bool> isDeploying, bool useThumbnail, bool addToQueue) => this.referenceOnDemandImageDeployerContainer.Prioritize(item, isDeploying, useThumbnail, addToQueue);
        Task IOnDemandImageDeployerContainer.Deprioritize(object item, bool useThumbnail) => this.referenceOnDemandImageDeployerContainer.Deprioritize(item, useThumbnail);
        IResource IOnDemandImageDeployerContainer.ItemResource(object item, bool thumbnail) => this.referenceOnDemandImageDeployerContainer.ItemResource(item, thumbnail);

        #endregion

        #region Filters

        /// <summary>
        /// Excludes the target object itself and deleted forms, then applies the field report text
        /// search.
        /// </summary>
        private bool FormItemFilter(FormItemViewModel formItem)
        {
            if (formItem.Form.Uid == this.objectWithReferences.Uid)
            {
                return false;
            }

            if (formItem.Form.Status == FieldReportStatus.Deleted)
            {
                return false;
            }

            return FieldReportLogFilterViewModel.TextSearchMatch(this.SearchTerms, formItem.Form);
        }

        /// <summary>
        /// Sheets are matched only on name and description against the search terms.
        /// </summary>
        private bool SheetItemFilter(SheetItemViewModel sheetItem)
        {
            return SheetExtensions.FilterOnNameDescription(sheetItem.Sheet, this.SearchTerms);
        }

        private bool AttachmentItemFilter(AttachmentItemViewModel attachmentViewModel)
        {
            // The attachment's uid is used only when it is an IReferenceTarget; otherwise the
            // lookup is made with null.
            if (this.ExistingReferences.Contains((attachmentViewModel.Attachment as IReferenceTarget)?.ReferenceTargetUid))
            {
                return false;
            }
            
            return attachmentViewModel.Attachment.AttachmentFilterFunction(this.SearchTerms);
        }

        private bool PhotoItemFilter(PhotoItemViewModel photoItem)
        {
            // Already-referenced photos are hidden before the text match runs.
            if (this.ExistingReferences.Contains(photoItem.ImageItem.Uid))
            {
                return false;
            }
            return photoItem.PhotoItemViewModelFilter(this.SearchTerms);
        }
        private bool SnapshotItemFilter(Snapshot snapshot)
        {
            // Already-referenced snapshots are hidden before the text match runs.
            if (this.ExistingReferences.Contains(snapshot.Uid))
            {
                return false;
            }

            return snapshot.SnapshotFilterFunction(this.SearchTerms);
        }

        private bool TaskFilter(Punch task)
        {
            // Already-referenced tasks are hidden before the task's own text filter runs.
            if (this.ExistingReferences.Contains(task.Uid))
            {
                return false;
            }
            return task.Filter(this.SearchTerms);
        }

        /// <summary>
        /// Concatenates the lists in a fixed order: photos, attachments, snapshots, tasks, forms,
        /// sheets. A null list contributes nothing, and forms whose uid is already referenced are
        /// left out.
        /// </summary>
        private ImmutableList<IReferenceTarget> GetSelectedReferenceListItems()
        {
            var existingReferences = this.ExistingReferences.ToHashSet();
            var result = new List<IReferenceTarget>();
            result = this.SelectedPhotos?.Select(x => x.ImageItem as IReferenceTarget).ToList() ?? new List<IReferenceTarget>();
            result = result.Concat(this.SelectedAttachments?.Select(x => x.Attachment as IReferenceTarget).ToList() ?? new List<IReferenceTarget>()).ToList();
            result = result.Concat(this.SelectedSnapshots?.Select(x => x as IReferenceTarget).ToList() ?? new List<IReferenceTarget>()).ToList();
            result = result.Concat(this.SelectedTasks?.Select(x => x as IReferenceTarget).ToList() ?? new List<IReferenceTarget>()).ToList();
            result = result.Concat(this.SelectedForms?.Where(x => !existingReferences.Contains(x.Form.Uid)).Select(x => x.Form as IReferenceTarget).ToList() ?? new List<IReferenceTarget>()).ToList();
            result = result.Concat(this.SelectedSheets?.Select(x => (IReferenceTarget)x.Sheet).ToList() ?? new List<IReferenceTarget>()).ToList();
            return result.ToImmutableList();
        }

        /// <summary>
        /// Returns false for null or empty paths and for any target other than a field report.
        /// Otherwise it adds the photos through a PhotosViewModel and returns true when at least
        /// one item was added.
        /// </summary>
        public async Task<bool> AddPhoto(string[] results, ImageOrigin imageOrigin, PhotoReferencerType photoReferencerType, ImmutableList<PhotoTagViewModel> tags)
        {
            if (results == null || results.Length == 0)
            {
                return false;
            }

            switch (this.objectWithReferences)
            {
                case FieldReport fieldReport:
                    {
                        // The factory is handed a builder bound to this project, the field report,
                        // this area and the report's References, so added photos become references
                        // of that report.
                        var photos = this.photosConstructor(_ => new PhotosViewModel<FieldReport, FieldReportReference>(this.project, fieldReport, area, x => x.References));
                        var itemsAdded = await photos.AddSelectedPhotos(results, imageOrigin, tags);

                        return itemsAdded.Any();
                    }
            }

            return false;
        }
        #endregion
    }
}
