/*
 * Keeps the filter state for an RFI log and decides, one RFI at a time, whether each passes.
 * Selections of creators, assignees and statuses are copied into uid sets. Sent dates become
 * cached bounds, and search text is debounced into terms. Each change raises FilterUpdated so the
 * listener can re-run Accept over its items. Accept reads these cached values instead of
 * recomputing them per item. ClearAll resets every input, which flows back through the same
 * subscriptions, and the image-deployer members forward to the injected container.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using ReactiveUI;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Library.Resources;
using DordeTor.Library.Feature.Controls.RFIs;
using DordeTor.Utils.Extensions;
using DordeTor.Localization;
using System.Collections.Generic;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Controls.RFIs
{
    public class RfiLogFilterModel : DetailDrawerViewModelBase, IOnDemandImageDeployerContainer
    {
        // Callers use this event to filter list when filter state updates.
        public event EventHandler FilterUpdated;
        // Called to clear all filters.
        public ReactiveCommand<Unit, Unit> ClearAll { get; }
        public DerivedCollection<AssignableViewModel> UserList { get; }
        public OrderedCollection<AssignableViewModel> UserListWithoutUnassigned { get; }
        public ChildObjectList<RfiStatus> RfiStatusList { get; }
        public ObservableCollectionEx<AssignableViewModel> SelectedCreators { get; }
        public ObservableCollectionEx<AssignableViewModel> SelectedAssignees { get; }
        public ObservableCollectionEx<RfiStatus> SelectedStatus { get; }

        /// <summary>
        /// Rebuilt on every change of the matching collection so Accept can do hash lookups. Accept
        /// only consults a set when its collection is non-empty, so the initial empty sets never
        /// reject anything.
        /// </summary>
        private HashSet<string> selectedCreatorUids = new HashSet<string>();
        private HashSet<string> selectedAssigneeUids = new HashSet<string>();
        private HashSet<string> selectedStatusUids = new HashSet<string>();

        [Reactive] public int NumberOfSelectedFilters { get; private set; }
        [Reactive] public string SearchText { get; set; }
        [Reactive] public bool IsOverdue { get; set; }
        [Reactive] public DateTime? SentAfter { get; set; }
        [Reactive] public DateTime? SentBefore { get; set; }
        [Reactive] public DateRangeViewModel DueDate { get; set; }
        [ObservableAsProperty] public bool ClearAllExecuting { get; }

        public DateRangeViewModel[] DateRangeViewModels { get; } = DateRangeViewModel.GetRfiDefaultDateRanges();
        public RfiLogFilterModel(DordeTorEvents events, Project project, AssignableOnDemandImageDeployerContainer onDemandImageDeployerContainer)
        {
            // Injections
            this.events = events;
            this.onDemandImageDeployerContainer = onDemandImageDeployerContainer;

            // Init ...
            Title = DordeTor.Localization.Resources.Filters;
            SelectedCreators = new ObservableCollectionEx<AssignableViewModel>();
            SelectedAssignees = new ObservableCollectionEx<AssignableViewModel>();
            SelectedStatus = new ObservableCollectionEx<RfiStatus>();
            // Removed users that no RFI was created by or assigned to are dropped from the
            // choices. Removed users still referenced stay selectable. The set is taken once at
            // construction and does not follow later project changes.
            var unreferrencedRfiUsers = project.Users
                .Where(user => user.Status == UserStatus.Removed && !project.Rfis.Any(rfi => rfi.AssignedToUids.Contains(user.User.Uid) || rfi.CreatedByUid == user.User.Uid))
                .ToHashSet();

            UserListWithoutUnassigned =
                project.Assignables.DeriveFilter(x => !unreferrencedRfiUsers.Contains<IAssignableObject>(x))
                .ChainProjection(x => new AssignableViewModel(x), true)
                .ChainOrder(x => x.DisplayString)
                .AddTo(disposables);
            // Same ordered list with the unassigned entry placed in front, so only UserList lets
            // the unassigned option be chosen.
            UserList = UserListWithoutUnassigned.ChainPrefixes(AssignableViewModel.UnassignedAssignableViewModel);
            RfiStatusList = project.RfiStatuses;

            // Monitor SearchText.
            this
                .WhenAnyValue(x => x.SearchText)
                .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
                .Subscribe(filter =>
                {
                    // Stays null while SearchText is null. This raises FilterUpdated directly
                    // instead of calling UpdateFilters, because search text is not counted in
                    // NumberOfSelectedFilters.
                    searchTerms = SearchText?.Trim().Split(Constants.LocalizedSearchSeparators);
                    FilterUpdated?.Invoke(this, EventArgs.Empty);
                })
                .AddTo(disposables);

            // Monitor analytics SearchText.
            this
                .WhenAnyValue(x => x.SearchText)
                .Throttle(Constants.AnalyticsTypingDebounce, RxApp.MainThreadScheduler)
                .Where(filter => !string.IsNullOrWhiteSpace(filter))
                .Subscribe(filter => events.Searched.Fire(new SearchedEventArgs(ApplicationArea.RfiLog, filter)))
                .AddTo(disposables);

            // Monitor SentBefore & SentAfter
            this
                .WhenAnyValue(x => x.SentBefore, x => x.SentAfter)
                .Subscribe(_ =>
                {
                    // The before bound moves to the start of the following day so the whole chosen
                    // day passes. Picking day D gives the start of D+1, and Accept rejects only
                    // sent dates greater than that.
                    sentBeforeUtc = SentBefore.GetBeginningOfRfiDate()?.AddDays(1);
                    sentAfterUtc = SentAfter.GetBeginningOfRfiDate();
                    UpdateFilters();
                })
                .AddTo(disposables);

            // These need only a recount and notification, since Accept reads DueDate and IsOverdue
            // directly.
            this
                .WhenAnyValue(x => x.DueDate, x => x.IsOverdue)
                .Subscribe(_ => UpdateFilters())
                .AddTo(disposables);

            // Validity check + update of Filters
            SelectedCreators.CollectionChangedObservable
                .Subscribe(_ =>
                {
                    // Selected entries are matched to project users by Email to get their Uid. An
                    // entry whose email matches no project user adds no uid.
                    selectedCreatorUids = project.Users.Where(projectUser => SelectedCreators.Any(x => x.Email == projectUser.Email)).Select(projectUser => projectUser.User.Uid).ToHashSet();
                    UpdateFilters();
                })
                .AddTo(disposables);

            SelectedAssignees.CollectionChangedObservable
                .Subscribe(_ =>
                {
                    selectedAssigneeUids = project.Users.Where(projectUser => SelectedAssignees.Any(x => x.Email == projectUser.Email)).Select(projectUser => projectUser.User.Uid).ToHashSet();
                    UpdateFilters();
                })
                .AddTo(disposables);

            SelectedStatus.CollectionChangedObservable
                .Subscribe(_ =>
                {
                    // Statuses carry their own Uid, so no lookup through project users is needed
                    // here.
                    selectedStatusUids = SelectedStatus.Select(status => status.Uid).ToHashSet();
                    UpdateFilters();
                })
                .AddTo(disposables);

            ClearAll = ReactiveCommandEx.Create();
            ClearAll.Subscribe(_ => ClearAllImp());
            // Tracks whether ClearAll is running, so UpdateFilters can tell a clear apart from a
            // user adding a filter.
            ClearAll.IsExecuting.ToPropertyEx(this, x => x.ClearAllExecuting);
        }

        /// <summary>
        /// Applies the filters in order: assignees, status, creator, overdue, due range, sent
        /// after, sent before, then search. It returns false at the first filter that fails.
        /// </summary>
        public bool Accept(Rfi item)
        {
            // Check assigned users.
            if (SelectedAssignees.Any()) {
                // Example: with {Unassigned, Alice} selected, an RFI with no assignees passes
                // through the unassigned branch. One assigned to Alice passes, and one assigned
                // only to Bob fails. Without Unassigned selected, RFIs with no assignees fail at
                // once.
                var selectedUnassigned = SelectedAssignees.Contains(AssignableViewModel.UnassignedAssignableViewModel);
                if (!selectedUnassigned && item.AssignedToUids.Count == 0) {
                    // Not unassigned is selected and item is unassigned.
                    return false;
                }

                bool anyMatch = false;
                if (selectedUnassigned && item.AssignedToUids.Count == 0) {
                    // Unassigned is selected and item is unassigned.
                    anyMatch = true;
                } else {
                    // Check if any assigned match. 
                    foreach (var assigneeUid in item.AssignedToUids) {
                        if (selectedAssigneeUids.Contains(assigneeUid)) {
                            anyMatch = true;
                            break;
                        }
                    }
                }

                if (!anyMatch) {
                    return false;
                }
            }

            // Check statuses.
            if (SelectedStatus.Any() && !selectedStatusUids.Contains(item.Status.Uid)) {
                return false;
            }
            // Check creator.
            if (SelectedCreators.Any() && !selectedCreatorUids.Contains(item.CreatedByUid)) {
                return false;
            }

            // An RFI without a due date is never overdue. A due date equal to DateTime.Now still
            // counts as overdue.
            if (IsOverdue && (item.DueDate > DateTime.Now || item.DueDate == null)) {
                return false;
            }

            // A DueDate whose Type is Empty is not counted by UpdateFilters, but it is still asked
            // to match here.
            if (DueDate != null && !DueDate.Matches(item.DueDate)) {
                return false;
            }

            // The null check is on the user's SentAfter value, but the comparison uses the cached
            // start-of-day bound. An RFI with no sent date fails whenever either bound is set.
            if (SentAfter is not null && (item.SentDate is null || item.SentDate < sentAfterUtc)) {
                return false;
            }

            if (SentBefore is not null && (item.SentDate is null || item.SentDate > sentBeforeUtc)) {
                return false;
            }

            // Check each search.
            var filterData = new[] {
                    item.Title,
                    item.Number.ToString(),
                    "#" + item.Number.ToString(),
                    item.Question,
                    item.Answer,
                    item.Status.EffectiveLabel,
                }.Union(item.AssignedTo.EmptyIfNull().Select(x => x?.FullName))
                .ToArray();

            // Each term is checked against the title, number (bare and with "#"), question,
            // answer, status label and assignee names. Union drops duplicate values.
            var found = FilterUtils.Filter(searchTerms, filterData);

            if (!found) {
                return false;
            }

            return true;
        }

        #region -- Internal --
        // Internal vars.
        private readonly DordeTorEvents events;
        private readonly AssignableOnDemandImageDeployerContainer onDemandImageDeployerContainer;
        private string[] searchTerms;
        private Nullable<DateTime> sentBeforeUtc;
        private Nullable<DateTime> sentAfterUtc;

        // Clear all filters.
        private void ClearAllImp()
        {
            // searchTerms is cleared at once because the throttled SearchText subscription only
            // updates it after the debounce. Without this, Accept would keep using the old terms
            // until then.
            SearchText = string.Empty;
            searchTerms = null;
            // Each Clear goes through its collection-changed subscription and calls UpdateFilters,
            // so listeners may get several FilterUpdated calls during one clear.
            SelectedCreators.Clear();
            SelectedAssignees.Clear();
            SelectedStatus.Clear();
            IsOverdue = false;
            SentAfter = null;
            SentBefore = null;
            DueDate = null;

            // Fired once, after every input has been reset.
            events.RfiListFilterCleared.Fire();
        }

        // Update the number of active filters and notify listeners.
        void UpdateFilters()
        {
            var oldActiveFilters = NumberOfSelectedFilters;

            // Six categories are counted, and the two sent-date bounds count as one. Example: two
            // creators plus SentAfter gives 2, not 3.
            var isAnyFilterApplied = new[] { SelectedCreators.Any(), SelectedAssignees.Any(), SelectedStatus.Any(), (SentAfter is not null || SentBefore is not null), IsOverdue, DueDate is not null && DueDate.Type != DateRangeFilterType.Empty };

            NumberOfSelectedFilters = isAnyFilterApplied.Count(isFilterApplied => isFilterApplied);

            FilterUpdated?.Invoke(this, EventArgs.Empty);

            // RfiListFiltered fires only when the count goes from zero to positive, and never
            // while ClearAll is running.
            if (!ClearAllExecuting && NumberOfSelectedFilters > 0 && oldActiveFilters == 0) {
                events.RfiListFiltered.Fire();
            }
        }
        #endregion

        #region Implementing IOnDemandImageDeployerContainer

        /// <summary>
        /// These interface members hand every call to the injected container unchanged.
        /// </summary>
        public Task<string> Prioritize(object item, Action<bool> isDeploying, bool useThumbnail, bool addToQueue) => onDemandImageDeployerContainer.Prioritize(item, isDeploying, useThumbnail, addToQueue);

        public Task Deprioritize(object item, bool useThumbnail) => onDemandImageDeployerContainer.Deprioritize(item, useThumbnail);

        public IResource ItemResource(object item, bool thumbnail = true) => onDemandImageDeployerContainer.ItemResource(item, thumbnail);
        #endregion
    }
}
