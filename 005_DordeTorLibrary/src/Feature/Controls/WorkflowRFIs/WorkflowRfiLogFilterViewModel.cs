/*
 * Holds the filter choices for a project's workflow RFI log and decides, item by item, whether an
 * RFI passes them. Each kind of filter feeds its own subscription: five selection collections, a
 * due-date range with optional custom bounds, a voided toggle and debounced search text. Unless
 * ClearAll is running, each subscription fires a filtered event tagged with the current
 * active-filter flags. It then rebuilds any cached uid set and calls UpdateFilters, which recounts
 * the applied filters and raises FilterUpdated. Listeners can then call Accept on each RFI, which
 * reads the cached sets, the date fields and searchTerms.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Events.WorkflowRfis;
using DordeTor.Library.ViewModels;
using DordeTor.Library.Utils;
using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Library.WireProtocol;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Controls.WorkflowRFIs {
    using Resources = DordeTor.Localization.Resources;
    public class WorkflowRfiLogFilterViewModel : DetailDrawerViewModelBase {
        /// <summary>
        /// Set from SearchText only after the typing debounce, and reset to null at once by
        /// ClearAllImpl; Accept hands it to FilterUtils.Filter unchanged.
        /// </summary>
        private string[] searchTerms;
        /// <summary>
        /// One static instance shared by every filter view model. Choosing it switches Accept to
        /// the SelectedStartDate and SelectedEndDate bounds instead of the range's own matching,
        /// and ShowCustomDateRange detects it by reference.
        /// </summary>
        private static readonly DateRangeViewModel customDateRange = new(DateRangeFilterType.Empty, null, null, Resources.CustomRange, true);
        /// <summary>
        /// The "no date filter" entry; Accept, UpdateFilters and GetActiveFilters treat it exactly
        /// like a null SelectedDateRange.
        /// </summary>
        private static readonly DateRangeViewModel emptyDateRange = DateRangeViewModel.Empty("");
        /// <summary>
        /// Raised at the end of every UpdateFilters call, after the cached uid sets and
        /// NumberOfSelectedFilters are current.
        /// </summary>
        public event EventHandler FilterUpdated;

        public ReactiveCommand<Unit, Unit> ClearAll { get; }

        public OrderedCollection<UserViewModel> UserList { get; }

        public OrderedCollection<UserViewModel> UserListWithRestricted { get; }

        public DerivedCollection<WorkflowRfiStatus> RfiStatusList { get; }

        public Project Project { get; }

        public ObservableCollectionEx<WorkflowRfiStatus> SelectedStatus { get; }

        public ObservableCollectionEx<UserViewModel> SelectedBallInCourts { get; }

        public ObservableCollectionEx<UserViewModel> SelectedSubmitters { get; }

        public ObservableCollectionEx<UserViewModel> SelectedManagers { get; }

        public ObservableCollectionEx<UserViewModel> SelectedReviewers { get; }

        [Reactive]
        public DateRangeViewModel? SelectedDateRange { get; set; }

        [Reactive]
        public DateTime? SelectedStartDate { get; set; }

        [Reactive]
        public DateTime? SelectedEndDate { get; set; }

        [Reactive]
        public bool ShowVoidedRfis { get; set; }

        [Reactive]
        public int NumberOfSelectedFilters { get; private set; }

        [Reactive]
        public string? SearchText { get; set; }

        [ObservableAsProperty]
        public bool ClearAllExecuting { get; }

        [ObservableAsProperty]
        public bool ShowCustomDateRange { get; }

        /// <summary>
        /// Choices for the due-date picker: first the empty entry, then the preset ranges that
        /// Accept checks with Matches, and last the shared custom entry.
        /// </summary>
        public DateRangeViewModel[] DateRangeViewModels { get; } = {
            emptyDateRange,
            DateRangeViewModel.Overdue(Resources.Overdue, DateStyle.Rfi),
            DateRangeViewModel.WithinNextDays(DateRangeFilterType.DueToday, 1, Resources.DueToday, DateStyle.Rfi),
            DateRangeViewModel.WithinNextDays(DateRangeFilterType.DueInNext7Days, 7, Resources.DueNext7, DateStyle.Rfi),
            DateRangeViewModel.WithinNextDays(DateRangeFilterType.DueInNext14Days, 14, Resources.DueNext14, DateStyle.Rfi),
            customDateRange
        };
        private readonly IApplication application;
        /// <summary>
        /// Uid sets rebuilt from the matching Selected collections on every change, so Accept does
        /// a hash lookup per RFI instead of scanning the selections.
        /// </summary>
        private HashSet<string> selectedStatusUids = new();
        private HashSet<string> selectedBallInCourtUids = new();
        private HashSet<string> selectedReviewerUids = new();
        private HashSet<string> selectedManagerUids = new();
        private HashSet<string> selectedSubmitterUids = new();

        public WorkflowRfiLogFilterViewModel(IApplication application, Project project, DordeTorEvents events = null) {
            this.application = application;
            Project = project;
            Title = Resources.Filters;

            SelectedStatus = new ObservableCollectionEx<WorkflowRfiStatus>();
            SelectedBallInCourts = new ObservableCollectionEx<UserViewModel>();
            SelectedSubmitters = new ObservableCollectionEx<UserViewModel>();
            SelectedManagers = new ObservableCollectionEx<UserViewModel>();
            SelectedReviewers = new ObservableCollectionEx<UserViewModel>();

            // The UI displays some users who are in WorkflowRfis, but aren't in Project.Users, these are things like exemployees
            var unreferencedRfiUsers = project.Users.Concat(project.RestrictedUsers)
                                              .Where(user => user.Status == UserStatus.Removed &&
                                                  !project.WorkflowRfis.Any(rfi => rfi.ManagerUids.Contains(user.User.Uid) ||
                                                      rfi.ReviewerUids.Contains(user.User.Uid) ||
                                                      rfi.CreatedByUid == user.User.Uid))
                                              .ToHashSet();
            // Project users, minus removed users with no RFI role, wrapped as UserViewModel and
            // ordered by name. The chain is added to disposables so it is torn down with this view
            // model. For example, a removed user who created one RFI stays in the list, while a
            // removed user who neither manages, reviews nor created any RFI is dropped.
            UserList = project.Users
                              .DeriveFilter(x => !unreferencedRfiUsers.Contains(x))
                              .ChainProjection(x => new UserViewModel(x.User), true)
                              .ChainOrder(x => x.Name)
                              .AddTo(disposables);
            // Adds the restricted users, with the same unreferenced users excluded, to UserList
            // and re-sorts the merged list by name. Restricted users are wrapped directly rather
            // than through their User property.
            UserListWithRestricted = UserList.DeriveMerge(project.RestrictedUsers.Where(x => !unreferencedRfiUsers.Contains(x))
                                                                 .Select(x => new UserViewModel(x)))
                                             .ChainOrder(x => x.Name)
                                             .AddTo(disposables);

            // Voided is left out here because voided RFIs are shown or hidden by ShowVoidedRfis
            // instead; the two draft states are excluded as well. The remaining statuses are
            // ordered by workflow state and delivered on the main thread.
            RfiStatusList = project.WorkflowRfiStatuses
                                   .DeriveFilter(x => x.WorkflowState != RfiWorkflowState.Voided &&
                                       x.WorkflowState != RfiWorkflowState.DraftReturned &&
                                       x.WorkflowState != RfiWorkflowState.DraftAnswered)
                                   .ChainOrderByProperty(x => x.WorkflowState)
                                   .ChainSchedule(RxApp.MainThreadScheduler);

            // Waits until typing pauses for Constants.TypingDebounce, then trims SearchText and
            // splits it on the localized separators. A null SearchText leaves searchTerms null.
            this.WhenAnyValue(x => x.SearchText)
                .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
                .Subscribe(filter => {
                    searchTerms = SearchText?.Trim().Split(Constants.LocalizedSearchSeparators);
                    UpdateFilters();
                })
                .AddTo(disposables);

            // The order matters. The event is fired first, and its GetActiveFilters call reads the
            // collections, so it already reflects the new selection. The uid set is rebuilt before
            // UpdateFilters, so a FilterUpdated listener that calls Accept sees the new selection.
            SelectedStatus.CollectionChangedObservable
                          .Subscribe(() => {
                              if (!ClearAllExecuting)
                                  events.Filters.WorkflowRfi.Filtered.On(x => x.Status.WorkflowState).Fire(
                                      SelectedStatus.Select(x => x.WorkflowState),
                                      WorkflowRfiFilterTypes.Status,
                                      GetActiveFilters());
                              selectedStatusUids = SelectedStatus.Select((status) => status.Uid).ToHashSet();
                              UpdateFilters();
                          })
                          .AddTo(disposables);

            // Same sequence as the status handler, keyed on each user's ObjectUid; Accept matches
            // it against any of an RFI's ball-in-court uids.
            SelectedBallInCourts.CollectionChangedObservable
                                .Subscribe(() => {
                                    if (!ClearAllExecuting)
                                        events.Filters.WorkflowRfi.Filtered.On(x => x.BallInCourtUids).Fire(
                                            SelectedBallInCourts.Select(x => x.ObjectUid),
                                            WorkflowRfiFilterTypes.BallInCourt,
                                            GetActiveFilters());
                                    selectedBallInCourtUids = SelectedBallInCourts.Select(x => x.ObjectUid).ToHashSet();
                                    UpdateFilters();
                                })
                                .AddTo(disposables);

            // Accept compares the single SubmitterUid of an RFI against this set.
            SelectedSubmitters.CollectionChangedObservable
                              .Subscribe(() => {
                                  if (!ClearAllExecuting)
                                      events.Filters.WorkflowRfi.Filtered.On(x => x.SubmitterUid).Fire(
                                          SelectedSubmitters.Select(x => x.ObjectUid).ToImmutableList(),
                                          WorkflowRfiFilterTypes.Submitter,
                                          GetActiveFilters());
                                  selectedSubmitterUids = SelectedSubmitters.Select(x => x.ObjectUid).ToHashSet();
                                  UpdateFilters();
                              })
                              .AddTo(disposables);

            // Accept keeps an RFI when any one of its manager uids is in this set.
            SelectedManagers.CollectionChangedObservable
                            .Subscribe(() => {
                                if (!ClearAllExecuting)
                                    events.Filters.WorkflowRfi.Filtered.On(x => x.ManagerUids).Fire(
                                        SelectedManagers.Select(x => x.ObjectUid).ToImmutableList(),
                                        WorkflowRfiFilterTypes.Manager,
                                        GetActiveFilters());
                                selectedManagerUids = SelectedManagers.Select(x => x.ObjectUid).ToHashSet();
                                UpdateFilters();
                            })
                            .AddTo(disposables);

            // Accept keeps an RFI when any one of its reviewer uids is in this set.
            SelectedReviewers.CollectionChangedObservable
                             .Subscribe(() => {
                                 if (!ClearAllExecuting)
                                     events.Filters.WorkflowRfi.Filtered.On(x => x.ReviewerUids).Fire(
                                         SelectedReviewers.Select(x => x.ObjectUid).ToImmutableList(),
                                         WorkflowRfiFilterTypes.Reviewer,
                                         GetActiveFilters());
                                 selectedReviewerUids = SelectedReviewers.Select(x => x.ObjectUid).ToHashSet();
                                 UpdateFilters();
                             })
                             .AddTo(disposables);

            // True only while the selected range is the shared custom instance, and false before
            // any selection arrives.
            this.WhenAnyValue(x => x.SelectedDateRange)
                .Select(x => ReferenceEquals(x, customDateRange))
                .ToPropertyEx(this, x => x.ShowCustomDateRange, false, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // A change to the range or to either custom bound reports the DueDate filter. The
            // event carries the selected range's title, even when only a bound changed.
            Observable.Merge(
                          this.WhenChanged(x => x.SelectedDateRange).ToUnit(),
                          this.WhenChanged(x => x.SelectedStartDate).ToUnit(),
                          this.WhenChanged(x => x.SelectedEndDate).ToUnit()
                      )
                      .Subscribe(_ => {
                          if (!ClearAllExecuting)
                              events.Filters.WorkflowRfi.Filtered.Fire(
                                  new FilteredEventArgs<WorkflowRfi, WorkflowRfiFilterTypes, string>(null, new[] { SelectedDateRange.Title },
                                      WorkflowRfiFilterTypes.DueDate, GetActiveFilters()));
                          UpdateFilters();
                      })
                      .AddTo(disposables);

            // Fires the ShowVoided event carrying the new toggle value, then recounts the filters.
            this.WhenChanged(x => x.ShowVoidedRfis)
                .Subscribe(_ => {
                    if (!ClearAllExecuting)
                        events.Filters.WorkflowRfi.Filtered.Fire(
                            new FilteredEventArgs<WorkflowRfi, WorkflowRfiFilterTypes, bool>(null, new[] { ShowVoidedRfis },
                                WorkflowRfiFilterTypes.ShowVoided, GetActiveFilters()));
                    UpdateFilters();
                })
                .AddTo(disposables);

            // The command is enabled only while at least one filter is counted.
            ClearAll = ReactiveCommandEx.Create(this.WhenAnyValue(x => x.NumberOfSelectedFilters).Select(x => x > 0));
            ClearAll.Subscribe(_ => ClearAllImpl()).AddTo(disposables);

            // The handlers above read this flag to skip their filtered events while ClearAllImpl
            // resets each field one by one.
            ClearAll.IsExecuting
                    .ToPropertyEx(this, x => x.ClearAllExecuting, false, scheduler: RxApp.MainThreadScheduler)
                    .AddTo(disposables);
        }

        /// <summary>
        /// Filters combine with AND across kinds. Within a user filter any single match is enough:
        /// with managers {A} selected, an RFI managed by {A, B} passes and one managed by {B}
        /// fails. An empty selection collection means no restriction for that kind.
        /// </summary>
        public bool Accept(WorkflowRfi item) {
            if (SelectedStatus.Any() && !selectedStatusUids.Contains(item.Status.Uid)) {
                return false;
            }
            if (SelectedBallInCourts.Any() && !item.BallInCourtUids.Any(x => selectedBallInCourtUids.Contains(x))) {
                return false;
            }
            if (SelectedSubmitters.Any() && !selectedSubmitterUids.Contains(item.SubmitterUid)) {
                return false;
            }
            if (SelectedManagers.Any() && !item.ManagerUids.Any(x => selectedManagerUids.Contains(x))) {
                return false;
            }
            if (SelectedReviewers.Any() && !item.ReviewerUids.Any(x => selectedReviewerUids.Contains(x))) {
                return false;
            }

            // With a real range chosen, an RFI without an answer due date always fails. This holds
            // even for the custom range when neither bound is set.
            if (SelectedDateRange is { } && SelectedDateRange != emptyDateRange) {
                if (!item.AnswerDueDate.HasValue) {
                    return false;
                }
                if (SelectedDateRange == customDateRange) {
                    // Both bounds are inclusive and optional, and each compares the full DateTime
                    // value.
                    if (SelectedStartDate.HasValue && item.AnswerDueDate < SelectedStartDate) {
                        return false;
                    }
                    if (SelectedEndDate.HasValue && item.AnswerDueDate > SelectedEndDate) {
                        return false;
                    }
                } else if (!SelectedDateRange.Matches(item.AnswerDueDate)) {
                    return false;
                }
            }

            // Voided RFIs are hidden unless the toggle is on, whatever status or date filters are
            // set.
            if (!ShowVoidedRfis && item.Status.WorkflowState == RfiWorkflowState.Voided) {
                return false;
            }

            // The searchable texts are the title, the number both plain and prefixed with "#" (12
            // gives "12" and "#12"), RfiNumber, the subcontractor number, the status label, the
            // formatted due date and each ball-in-court user's full name. EmptyIfNull covers a
            // null user list, and Union drops duplicate strings.
            if (!FilterUtils.Filter(searchTerms, new[] {item.Title, item.Number.ToString(), $"#{item.Number.ToString()}",item.RfiNumber.ToString(), item.SubcontractorNumber, item.Status.EffectiveLabel, item.AnswerDueDate?.ToSimpleDateFormat()}
                                            .Union(item.BallInCourtUsers
                                                       .EmptyIfNull().Select(x => x?.FullName))
                                            .ToArray())) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Each assignment below sets off its own subscription, which rebuilds the caches and calls
        /// UpdateFilters. Setting SearchText restarts the debounce, so searchTerms is nulled here
        /// to stop text filtering without waiting for it. SelectedDateRange becomes null rather
        /// than the empty entry, and both count as no date filter.
        /// </summary>
        private void ClearAllImpl() {
            SearchText = string.Empty;
            searchTerms = null;

            SelectedStatus.Clear();
            SelectedBallInCourts.Clear();
            SelectedSubmitters.Clear();
            SelectedManagers.Clear();
            SelectedReviewers.Clear();
            SelectedDateRange = null;
            SelectedStartDate = null;
            SelectedEndDate = null;
            ShowVoidedRfis = false;
        }

        /// <summary>
        /// Counts filter kinds, not selected entries. For example, two statuses, one manager and
        /// the search text "abc" give 3. SearchText is read directly here, not the debounced terms.
        /// </summary>
        private void UpdateFilters() {
            NumberOfSelectedFilters = new[] {
                                               SelectedStatus.Any(),
                                               SelectedBallInCourts.Any(),
                                               SelectedSubmitters.Any(),
                                               SelectedManagers.Any(),
                                               SelectedReviewers.Any(),
                                               SelectedDateRange != null && SelectedDateRange != emptyDateRange,
                                               ShowVoidedRfis,
                                               SearchText.AnyAndNotNull()
                                           }
                                          .Count(isFilterApplied => isFilterApplied);
            FilterUpdated?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Builds flags from the same checks as UpdateFilters but leaves search text out. For
        /// example, selected statuses and managers with nothing else give Status | Manager.
        /// </summary>
        public WorkflowRfiFilterTypes GetActiveFilters() {
            var activeFilters = WorkflowRfiFilterTypes.None;
            if (SelectedStatus.Any()) {
                activeFilters |= WorkflowRfiFilterTypes.Status;
            }

            if (SelectedBallInCourts.Any()) {
                activeFilters |= WorkflowRfiFilterTypes.BallInCourt;
            }

            if (SelectedSubmitters.Any()) {
                activeFilters |= WorkflowRfiFilterTypes.Submitter;
            }

            if (SelectedManagers.Any()) {
                activeFilters |= WorkflowRfiFilterTypes.Manager;
            }

            if (SelectedReviewers.Any()) {
                activeFilters |= WorkflowRfiFilterTypes.Reviewer;
            }

            if (SelectedDateRange != null && SelectedDateRange != emptyDateRange) {
                activeFilters |= WorkflowRfiFilterTypes.DueDate;
            }

            if (ShowVoidedRfis) {
                activeFilters |= WorkflowRfiFilterTypes.ShowVoided;
            }

            return activeFilters;
        }
    }
}
