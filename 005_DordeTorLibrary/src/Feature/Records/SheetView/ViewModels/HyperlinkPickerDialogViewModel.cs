/*
 * Backs a picker dialog for choosing a link target among the project's sheets, document
 * attachments and RFIs. The typed search text is debounced, split into terms and stored. Each
 * change of those terms re-runs the filters of derived collections, which are projected, filtered,
 * ordered and delivered on the main thread. The tab index selects which filtered list's count,
 * together with whether the project's RFI defaults are set, decides the empty-list placeholder.
 * Image deployment requests are forwarded to the sheet deployer container, and every subscription
 * is added to disposables.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Utils;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Resources;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.Comparers;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    public class HyperlinkPickerDialogViewModel : DialogViewModelBase, IOnDemandImageDeployerContainer
    {
        /// <summary>
        /// Fixed at construction; it decides whether FilteredWorkflowRfis or FilteredRfis is built,
        /// and the other collection stays null.
        /// </summary>
        private readonly bool workflowRfisEnabled;
        private readonly Project project;
        private readonly SheetOnDemandImageDeployerContainer sheetOnDemandImageDeployerContainer;

        public DerivedCollection<SheetItemViewModel> FilteredSheets { get; }

        public DerivedCollection<AttachmentItemViewModel> FilteredAttachments { get; }

        public DerivedCollection<Rfi> FilteredRfis { get; }

        public DerivedCollection<WorkflowRfi> FilteredWorkflowRfis { get; }

        [Reactive] public SheetItemViewModel SelectedSheet { get; set; }

        [Reactive] public AttachmentItemViewModel SelectedAttachment { get; set; }

        [Reactive] public Rfi SelectedRfi { get; set; }

        [Reactive] public WorkflowRfi SelectedWorkflowRfi { get; set; }

        [Reactive] public string SearchText { get; set; }

        [Reactive] public int SelectedTabIndex { get; set; }

        [Reactive] public bool CanUploadAttachments { get; private set; }

        [ObservableAsProperty] public HyperLinkPickerTab SelectedTab { get; }

        [ObservableAsProperty] public bool ShowEmptyListPlaceholder { get; }

        [ObservableAsProperty] public bool ProjectRfiDefaultsSet { get; }

        /// <summary>
        /// Null when SearchText is null, because of the null-conditional Trim and Split, so every
        /// filter function must accept null terms.
        /// </summary>
        [ObservableAsProperty] private string[] SearchTerms { get; }

        public HyperlinkPickerDialogViewModel(Project project, SheetOnDemandImageDeployerContainer sheetOnDemandImageDeployerContainer) : base("")
        {
            this.project = project;
            this.sheetOnDemandImageDeployerContainer = sheetOnDemandImageDeployerContainer;
            // Read only once, so a later change to the project summary does not switch which RFI
            // collection exists.
            workflowRfisEnabled = project.Summary.HasRfisV2();

            // Sets CanUploadAttachments once at construction, and it is not refreshed
            // automatically afterwards, so callers must call CanUpload again to pick up permission
            // changes.
            CanUpload();

            // Filter Text

            this.WhenAnyValue(x => x.SearchText)
                .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
                .Select(x => x?.Trim().Split(Constants.LocalizedSearchSeparators))
                .ToPropertyEx(this, x => x.SearchTerms, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // Index 0 maps to Sheets and 1 to Attachments; any other value, such as 2 or -1, falls
            // through to Rfis.
            this.WhenAnyValue(x => x.SelectedTabIndex)
                .Select(index => index switch
                {
                    0 => HyperLinkPickerTab.Sheets,
                    1 => HyperLinkPickerTab.Attachments,
                    _ => HyperLinkPickerTab.Rfis
                }).ToPropertyEx(this, x => x.SelectedTab, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // Each new SearchTerms value becomes a refresh signal that makes every filter below
            // re-evaluate its predicate, and those predicates read the SearchTerms property
            // directly.
            var filteredCollectionSource = this.WhenAnyValue(x => x.SearchTerms).ToUnit();

            // Each sheet is wrapped with its version count in CurrentOnly mode, then filtered by
            // SheetFilterer and ordered by the item's own CompareTo.
            FilteredSheets = project.Sheets
                .DeriveProjection((sheet) => new SheetItemViewModel(sheet, sheet.HistorySet.Versions.Count, SheetItemMode.CurrentOnly))
                .ChainFilter(SheetFilterer, null, filteredCollectionSource)
                .ChainOrder(new LambdaComparer<SheetItemViewModel>((x, y) => x.CompareTo(y)), null)
                .ChainSchedule(RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // The Document type filter runs before the projection, so the cast inside the
            // projection only ever sees Document instances.
            FilteredAttachments = project.ValidAttachments
                .DeriveFilter(x => x is Document)
                .ChainProjection(x => new AttachmentItemViewModel((Document) x))
                .ChainFilter(x => x.Attachment.AttachmentFilterFunction(SearchTerms), null, filteredCollectionSource)
                .ChainOrder(Comparer<AttachmentItemViewModel>.Create((x, y) => x.CompareTo(y)))
                .ChainSchedule(RxApp.MainThreadScheduler)
                .AddTo(disposables);

            if (workflowRfisEnabled) 
            {
                // The comparer compares y to x, which sorts by descending RfiNumber; for example,
                // RFI 7 is listed before RFI 3.
                FilteredWorkflowRfis = project.WorkflowRfis
                    .DeriveFilter(x => x.WorkflowRfiFilterFunction(SearchTerms), null, filteredCollectionSource)
                    .ChainOrder(new LambdaComparer<WorkflowRfi>((x, y) => y.RfiNumber.CompareTo(x.RfiNumber)))
                    .ChainSchedule(RxApp.MainThreadScheduler)
                    .AddTo(disposables);
            } 
            else
            {
                FilteredRfis = project.Rfis
                   .DeriveFilter(x => x.RfiFilterFunction(SearchTerms), null, filteredCollectionSource)
                   .ChainOrder(new LambdaComparer<Rfi>((x, y) => y.RfiNumber.CompareTo(x.RfiNumber)))
                   .ChainSchedule(RxApp.MainThreadScheduler)
                   .AddTo(disposables);
            }

            // SectionItems
            this.WhenAnyValue(x => x.SelectedTab)
                .Select(selectedTab =>
                {
                    // Each tab yields a stream of its filtered count, and StartWith emits the
                    // current count so the placeholder updates as soon as the tab changes. Switch
                    // then drops the previous tab's stream. The placeholder shows when the count
                    // is below 1 and either workflow RFIs are off or the defaults are set.
                    // ProjectRfiDefaultsSet is read only when a count arrives.
                    switch (selectedTab)
                    {
                        case HyperLinkPickerTab.Sheets:
                            // The sheet count is observed through a property change on Count,
                            // while the other tabs listen to the collection's Changed
                            // notifications.
                            return this.WhenAnyValue(x => x.FilteredSheets.Count).StartWith(this.FilteredSheets.Count);
                        case HyperLinkPickerTab.Attachments:
                            return this.FilteredAttachments
                                .Changed()
                                .Select(_ => this.FilteredAttachments.Count)
                                .StartWith(this.FilteredAttachments.Count);
                        case HyperLinkPickerTab.Rfis:
                            // Uses whichever RFI collection was built, based on the same flag that
                            // chose the collection in the constructor.
                            return (workflowRfisEnabled ? this.FilteredWorkflowRfis.Changed().Select(_ => this.FilteredWorkflowRfis.Count) : this.FilteredRfis.Changed().Select(_ => this.FilteredRfis.Count))
                                .StartWith(workflowRfisEnabled ? this.FilteredWorkflowRfis.Count : this.FilteredRfis.Count);
                        default:
                            return Observable.Return(0);
                    }
                })
                .Switch()
                .Select(countOfTab => countOfTab < 1 && ( !workflowRfisEnabled || ProjectRfiDefaultsSet))
                .ToPropertyEx(this, x => x.ShowEmptyListPlaceholder, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            //RFI Defaults
            IObservable<Unit> rfiSummaryDefaultManagersChanged = this.WhenChanged(x => x.project.Summary.WorkflowRfiDefaultManagers).ToUnit();
            IObservable<Unit> rfiSummaryDefaultReviewersChanged = this.WhenChanged(x => x.project.Summary.WorkflowRfiDefaultReviewers).ToUnit();
            IObservable<Unit> rfiSummaryDefaultReviewPeriodChanged = this.WhenChanged(x => x.project.Summary.WorkflowRfiDefaultReviewPeriod).ToUnit();

            // StartWith provides an initial value before any summary change occurs. The result is
            // true only if the default managers and reviewers are both non-empty and the review
            // period has a value.
            Observable.Merge(rfiSummaryDefaultManagersChanged, rfiSummaryDefaultReviewersChanged, rfiSummaryDefaultReviewPeriodChanged)
                .StartWith(Unit.Default)
                .Select(x => this.project.Summary.WorkflowRfiDefaultManagers.Count != 0 && this.project.Summary.WorkflowRfiDefaultReviewers.Count != 0 && this.project.Summary.WorkflowRfiDefaultReviewPeriod.HasValue)
                .ToPropertyEx(this, x => x.ProjectRfiDefaultsSet, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);
        }

        /// <summary>
        /// Returns false both when the project is null and when the attachment-create permission is
        /// not allowed.
        /// </summary>
        public bool CanUpload()
        {
            CanUploadAttachments = project?.IsActionAllowed(PermissionType.AttachmentsCreate) == true;
            return CanUploadAttachments;
        }

        /// <summary>
        /// A sheet that is not current is hidden unless its item is expanded; all remaining sheets
        /// are matched against the search terms on name and description.
        /// </summary>
        private bool SheetFilterer(SheetItemViewModel sheetItemModel)
        {
            if (!sheetItemModel.Sheet.IsCurrent && !sheetItemModel.IsExpanded)
            {
                return false;
            }

            return sheetItemModel.Sheet.FilterOnNameDescription(SearchTerms);
        }

        /// <summary>
        /// Each of the three explicit interface members forwards straight to the sheet deployer
        /// container. Deprioritize passes false for the thumbnail flag regardless of the argument
        /// it receives.
        /// </summary>
        Task<string> IOnDemandImageDeployerContainer.Prioritize(object item, System.Action<bool> isDeploying, bool useThumbnail, bool addToQueue)
            => sheetOnDemandImageDeployerContainer.Prioritize(item, isDeploying, useThumbnail, addToQueue);

        Task IOnDemandImageDeployerContainer.Deprioritize(object item, bool useThumbnail)
            => sheetOnDemandImageDeployerContainer.Deprioritize(item, false);

        IResource IOnDemandImageDeployerContainer.ItemResource(object item, bool thumbnail)
            => sheetOnDemandImageDeployerContainer.ItemResource(item, thumbnail);
    }
}
