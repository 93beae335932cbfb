/*
 * Holds the task log's filter choices and tests each task against them. Picker selections live in
 * observable collections, and each one has a change handler. The handler logs an analytics event,
 * rebuilds a private hash-set snapshot of the selection, and calls UpdateFilters. UpdateFilters
 * counts the active fields and raises FilterUpdated. Accept then reads those snapshots, together
 * with the reactive date, impact, root cause, Id and search properties, to decide whether one task
 * passes. ClearAllImpl resets everything with the clearing flag set, so that a single Cleared
 * event is fired instead of the implicit one.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive.Linq;
using DordeTor.Library.Analytics;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.ProjectList;
using DordeTor.Library.Utils.Comparers;
using DordeTor.Library.ViewModels;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using DateTime = System.DateTime;
using Unit = System.Reactive.Unit;

namespace DordeTor.Library.Feature.Collaboration.Tasks.ViewModels
{
    public class TaskLogFilterViewModel : MultiTaskBaseViewModel
    {
        /// <summary>
        /// Filled in the constructor by position, mapping the four PunchStatus values to the first
        /// four StatusList entries.
        /// </summary>
        private readonly Dictionary<PunchStatus, TaskStatus> taskStatusMap = new Dictionary<PunchStatus, TaskStatus>();
        private readonly DordeTorEvents events;
        /// <summary>
        /// True only while ClearAllImpl runs. UpdateFilters checks it before firing its own Cleared
        /// event, and the date-range handlers check it before logging a per-field change.
        /// </summary>
        private bool clearing;

        // Recomputed whenever any collection is adjusted
        private HashSet<PunchStatus> selectedTaskStatuses = new HashSet<PunchStatus>();
        /// <summary>
        /// Category abbreviations of the selected stamp definitions, compared with Punch.Category
        /// in Accept.
        /// </summary>
        private HashSet<string> selectedStampAbbreviations = new HashSet<string>();
        /// <summary>
        /// Creator emails with blank entries removed, so a blank email in a selected creator never
        /// becomes a match key.
        /// </summary>
        private HashSet<string> selectedCreatorEmails = new HashSet<string>();
        /// <summary>
        /// ObjectUid values of the selected assignees, with nulls dropped. The unassigned choice is
        /// tracked separately by taskUnassignedSelected.
        /// </summary>
        private HashSet<string> selectedAssigneeUids = new HashSet<string>();
        private HashSet<string> selectedWatchersUids = new HashSet<string>();
        /// <summary>
        /// Room names of the selected rooms, leaving out the unassigned room item. That item is
        /// tracked by roomUnassignedSelected.
        /// </summary>
        private HashSet<string> selectedRooms = new HashSet<string>();
        private HashSet<string> selectedSheetUids = new HashSet<string>();
        /// <summary>
        /// The selected lists themselves, compared with Punch.IssueList by the list's own equality.
        /// </summary>
        private HashSet<ITaskList> selectedTaskLists = new HashSet<ITaskList>();
        private HashSet<string> selectedTypes = new HashSet<string>();

        // Flags to track whether we have unassigned selected
        private bool taskUnassignedSelected;
        /// <summary>
        /// True when the unassigned entry is among SelectedWatchers. Accept then lets tasks with no
        /// watchers through.
        /// </summary>
        private bool taskUnassignedWatcherSelected;
        private bool roomUnassignedSelected;
        /// <summary>
        /// True when the selection includes Project.TaskListUnlisted. Accept then lets tasks whose
        /// IssueList is null through.
        /// </summary>
        private bool listUnassignedSelected;

        /// <summary>
        /// UTC copies of CreatedAfter and CreatedBefore, refreshed in the constructor's
        /// WhenAnyValue subscription so that Accept does not convert them per task.
        /// </summary>
        private DateTime? createdAfterUtc;
        /// <summary>
        /// One day past CreatedBefore, so the strict less-than test in Accept still admits tasks
        /// created on the CreatedBefore day itself.
        /// </summary>
        private DateTime? createdBeforeUtc;

        /// <summary>
        /// SearchText trimmed and split on the localized separators, or null when SearchText is
        /// null. It is passed unchanged to Punch.Filter.
        /// </summary>
        private string[] searchTerms;

        [Reactive] public string SearchText { get; set; }
        [Reactive] public int? Id { get; set; }
        [Reactive] public DateTime? CreatedAfter { get; set; }
        [Reactive] public DateTime? CreatedBefore { get; set; }
        [Reactive] public DateRangeViewModel SelectedClosedDate { get; set; }
        [Reactive] public DateRangeViewModel SelectedStartDate { get; set; }
        [Reactive] public DateRangeViewModel SelectedDueDate { get; set; }
        /// <summary>
        /// Count of active filter fields, set by UpdateFilters. Together with SearchText it decides
        /// whether ClearAll can run.
        /// </summary>
        [Reactive] public int NumberOfSelectedFilters { get; private set; }
        [Reactive] public RootCauseViewModel SelectedRootCause { get; set; }

        /// <summary>
        /// The same ordered assignable list as below, with the shared unassigned entry placed in
        /// front.
        /// </summary>
        public DerivedCollection<AssignableViewModel> ReferencedUserList { get; }
        public OrderedCollection<AssignableViewModel> ReferencedAssigneeListWithoutUnassigned { get; }
        public ObservableCollection<TaskStatus> SelectedStates { get; }
        public ObservableCollection<StampDefinitionViewModel> SelectedCategories { get; }
        public ObservableCollection<AssignableViewModel> SelectedCreators { get; }
        public ObservableCollection<AssignableViewModel> SelectedAssignees { get; }
        public ObservableCollection<AssignableViewModel> SelectedWatchers { get; }
        public ObservableCollection<RoomViewModel> SelectedRooms { get; }
        public ObservableCollection<SheetViewModel> SelectedSheets { get; }
        public ObservableCollection<ITaskList> SelectedLists { get; }
        public ObservableCollection<TaskTypeDefinition> SelectedTypes { get; }
        /// <summary>
        /// ClearAllImpl uses Single on each of these arrays, so each must hold exactly one Custom
        /// entry or clearing throws.
        /// </summary>
        public DateRangeViewModel[] ClosedDateRangeViewModels { get; }
        public DateRangeViewModel[] StartDateRangeViewModels { get; }
        public DateRangeViewModel[] DueDateRangeViewModels { get; }
        /// <summary>
        /// Value is null when neither yes nor no applies. Accept and UpdateFilters treat null as
        /// "no filter".
        /// </summary>
        public ExclusiveBooleanItems HasScheduleImpact { get; }
        public ExclusiveBooleanItems HasCostImpact { get; }
        public SheetViewModel[] SheetList { get; }
        public DerivedCollection<RootCauseViewModel> RootCauses { get; }
        /// <summary>
        /// Set from outside while the root cause items are being replaced. The SelectedRootCause
        /// subscription ignores changes while it is true.
        /// </summary>
        public bool ResettingRootCauseItemsSource { get; set; }

        /// <summary>
        /// The fields counted in NumberOfSelectedFilters, in the order UpdateFilters checks them.
        /// </summary>
        public TaskField[] SelectedFilters { get; private set; }

        /// <summary>
        /// Runs ClearAllImpl. It is enabled only while a filter is counted or SearchText is
        /// non-empty.
        /// </summary>
        public ReactiveCommand<Unit, Unit> ClearAll { get; }

        /// <summary>
        /// Raised at the end of every UpdateFilters call, including calls where nothing counted
        /// changed.
        /// </summary>
        public event EventHandler FilterUpdated;

        /// <summary>
        /// Builds the selection collections and wires their handlers. It then derives the assignee
        /// and root cause lists, sorts the sheets, and subscribes to property changes. Every
        /// subscription is added to disposables so that it ends with the view model.
        /// </summary>
        public TaskLogFilterViewModel(Project project, DordeTorEvents events)
            : base(project)
        {
            this.events = events;

            Title = Localization.Resources.IssueFilterTitle;
            ClosedDateRangeViewModels = DateRangeViewModel.GetTaskClosedDateDefaultDateRanges();
            StartDateRangeViewModels = DateRangeViewModel.GetTaskStartDateDefaultDateRanges();
            DueDateRangeViewModels = DateRangeViewModel.GetDueDateDefaultDateRanges();

            HasScheduleImpact = new ExclusiveBooleanItems();
            HasCostImpact = new ExclusiveBooleanItems();

            // Reads StatusList by index, so it relies on that list holding at least four entries
            // in Open, InReview, Pending, Closed order.
            taskStatusMap[PunchStatus.Open] = StatusList[0];
            taskStatusMap[PunchStatus.InReview] = StatusList[1];
            taskStatusMap[PunchStatus.Pending] = StatusList[2];
            taskStatusMap[PunchStatus.Closed] = StatusList[3];

            SelectedStates = new ObservableCollection<TaskStatus>();
            SelectedCategories = new ObservableCollection<StampDefinitionViewModel>();
            SelectedCreators = new ObservableCollection<AssignableViewModel>();
            SelectedAssignees = new ObservableCollection<AssignableViewModel>();
            SelectedWatchers = new ObservableCollection<AssignableViewModel>();
            SelectedRooms = new ObservableCollection<RoomViewModel>();
            SelectedSheets = new ObservableCollection<SheetViewModel>();
            SelectedLists = new ObservableCollection<ITaskList>();
            SelectedTypes = new ObservableCollection<TaskTypeDefinition>();

            // Each handler rebuilds its snapshot from the whole collection and ignores the event
            // args, so adds, removes and resets are all handled alike.
            SelectedStates.CollectionChanged += SelectedStates_CollectionChanged;
            SelectedCategories.CollectionChanged += SelectedCategories_CollectionChanged;
            SelectedCreators.CollectionChanged += SelectedCreators_CollectionChanged;
            SelectedAssignees.CollectionChanged += SelectedAssignees_CollectionChanged;
            SelectedWatchers.CollectionChanged += SelectedWatchers_CollectionChanged;
            SelectedRooms.CollectionChanged += SelectedRooms_CollectionChanged;
            SelectedSheets.CollectionChanged += SelectedSheets_CollectionChanged;
            SelectedLists.CollectionChanged += SelectedLists_CollectionChanged;
            SelectedTypes.CollectionChanged += SelectedTypes_CollectionChanged;

            // Unhooks the same nine handlers when disposables is disposed.
            disposables.Add(() =>
            {
                SelectedStates.CollectionChanged -= SelectedStates_CollectionChanged;
                SelectedCategories.CollectionChanged -= SelectedCategories_CollectionChanged;
                SelectedCreators.CollectionChanged -= SelectedCreators_CollectionChanged;
                SelectedAssignees.CollectionChanged -= SelectedAssignees_CollectionChanged;
                SelectedWatchers.CollectionChanged -= SelectedWatchers_CollectionChanged;
                SelectedRooms.CollectionChanged -= SelectedRooms_CollectionChanged;
                SelectedSheets.CollectionChanged -= SelectedSheets_CollectionChanged;
                SelectedLists.CollectionChanged -= SelectedLists_CollectionChanged;
                SelectedTypes.CollectionChanged -= SelectedTypes_CollectionChanged;
            });

            // Creator emails of tasks that are neither pending nor archived. They are used below
            // to keep removed users who still created such a task.
            var emails = new HashSet<string>();
            foreach (var task in project.TasksWithoutPendingOrArchived)
            {
                emails.Add(task.CreatedByEmail);
            }

            var currentAssignees = project
                .TasksWithoutPendingOrArchived
                .SelectMany(task => task.Assignees)
                .ToHashSet();
            // Removed users who neither created nor are assigned to any of those tasks. The set is
            // computed once here, so later task changes do not update it.
            var unreferencedTaskUsers = project
                .Users
                .Where(
                    user => user.Status == UserStatus.Removed &&
                            !emails.Contains(user.Email) &&
                            !currentAssignees.Contains(new EntityIdentifier(user))
                )
                .ToHashSet();

            // Live chain: project assignables minus the unreferenced removed users, wrapped in
            // AssignableViewModel, ordered by DisplayString.
            ReferencedAssigneeListWithoutUnassigned = project
                .Assignables
                .DeriveFilter(x => !unreferencedTaskUsers.Contains(x))
                .ChainProjection(x => new AssignableViewModel(x), true)
                .ChainOrder(x => x.DisplayString)
                .AddTo(disposables);

            // Prefixes the shared unassigned entry, which the assignee and watcher handlers later
            // detect by reference.
            ReferencedUserList = ReferencedAssigneeListWithoutUnassigned
                .ChainPrefixes(AssignableViewModel.UnassignedAssignableViewModel);

            // Merges changes to the range itself and to its Start and End, then throttles them. A
            // burst of edits produces one handler run on the main thread.
            Observable.Merge(
                    this.WhenChanged(x => x.SelectedClosedDate).ToUnit(),
                    this.WhenChanged(x => x.SelectedClosedDate.Start).ToUnit(),
                    this.WhenChanged(x => x.SelectedClosedDate.End).ToUnit()
                ).Throttle(Constants.AnalyticsSelectionDebounce, RxApp.MainThreadScheduler)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(
                    _ =>
                    {
                        // Only the analytics call is skipped while clearing. UpdateFilters still
                        // runs so the count reflects the new range.
                        if (!clearing)
                            FilterField_Changed(FilterFieldChange.ClosedDateChanged);
                        UpdateFilters();
                    }
                ).AddTo(disposables);

            // Same pattern as the closed-date stream, for the start-date range.
            Observable.Merge(
                    this.WhenChanged(x => x.SelectedStartDate).ToUnit(),
                    this.WhenChanged(x => x.SelectedStartDate.Start).ToUnit(),
                    this.WhenChanged(x => x.SelectedStartDate.End).ToUnit()
                ).Throttle(Constants.AnalyticsSelectionDebounce, RxApp.MainThreadScheduler)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(
                    _ =>
                    {
                        if (!clearing)
                            FilterField_Changed(FilterFieldChange.StartDateChanged);
                        UpdateFilters();
                    }
                ).AddTo(disposables);

            // Same pattern again, for the due-date range.
            Observable.Merge(
                    this.WhenChanged(x => x.SelectedDueDate).ToUnit(),
                    this.WhenChanged(x => x.SelectedDueDate.Start).ToUnit(),
                    this.WhenChanged(x => x.SelectedDueDate.End).ToUnit()
                ).Throttle(Constants.AnalyticsSelectionDebounce, RxApp.MainThreadScheduler)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(
                    _ =>
                    {
                        if (!clearing)
                            FilterField_Changed(FilterFieldChange.DueDateChanged);
                        UpdateFilters();
                    }
                ).AddTo(disposables);

            // Unlike the date streams, these two are neither throttled nor checked against
            // clearing. FilterField_Changed logs only when Value holds a yes or no.
            this.WhenChanged(x => x.HasScheduleImpact.Value)
                .Subscribe(_ => FilterField_Changed(FilterFieldChange.ScheduleImpactChanged))
                .AddTo(disposables);

            this.WhenChanged(x => x.HasCostImpact.Value)
                .Subscribe(_ => FilterField_Changed(FilterFieldChange.CostImpactChanged))
                .AddTo(disposables);

            // Changes made while the root cause items source is being reset are ignored, so no
            // analytics event fires for them.
            this.WhenChanged(x => x.SelectedRootCause)
                .Where(_ => !ResettingRootCauseItemsSource)
                .Subscribe(_ => FilterField_Changed(FilterFieldChange.RootCause))
                .AddTo(disposables);

            IsOpen = false;

            // View models for the current sheet set, sorted in place by sheet name with
            // NaturalSortComparer. The comparer is disposed after the sort.
            SheetList = project.CurrentSet
                .Select(sheet => new SheetViewModel(sheet))
                .ToArray();
            using (var comparer = new NaturalSortComparer<SheetViewModel>(x => x?.Sheet.Name, StringComparer.InvariantCulture))
            {
                Array.Sort(SheetList, comparer);
            }

            // Live projection of the project's root causes, ordered by group name.
            RootCauses = project.RootCauses.DeriveProjection(x => new RootCauseViewModel(x))
                .ChainOrder(x => x.GroupInfo.Name)
                .AddTo(disposables);

            // Fires for the current values and for each later change. The search terms and UTC
            // bounds are cached before UpdateFilters, so Accept reads fresh values.
            this.WhenAnyValue(
                x => x.CreatedAfter,
                x => x.CreatedBefore,
                x => x.SearchText,
                (x, y, z) => Unit.Default
            ).Subscribe(_ =>
            {
                searchTerms = SearchText?.Trim().Split(Constants.LocalizedSearchSeparators);
                createdAfterUtc = CreatedAfter?.ToUniversalTime();
                createdBeforeUtc = CreatedBefore?.ToUniversalTime().AddDays(1);
                UpdateFilters();
            }).AddTo(disposables);

            // Logs an Opened event each time IsOpen turns true, and never on closing.
            this.WhenAnyValue(x => x.IsOpen)
                .Where(isOpen => isOpen)
                .Subscribe(isOpen => events.Filters.Task.Opened.Fire())
                .AddTo(disposables);

            // Searched fires the debounced term
            this.WhenAnyValue(x => x.SearchText)
                .Throttle(Constants.AnalyticsTypingDebounce, RxApp.MainThreadScheduler)
                .Where(filter => !string.IsNullOrWhiteSpace(filter))
                .Subscribe(filter => events.Searched.Fire(new SearchedEventArgs(ApplicationArea.TaskLog, filter)))
                .AddTo(disposables);

            // Only the filter count is throttled here. Accept reads Id directly, so it sees a new
            // Id before NumberOfSelectedFilters does.
            this.WhenAnyValue(x => x.Id)
                .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
                .Subscribe(_ => UpdateFilters())
                .AddTo(disposables);

            // Filtered fires a variation of the debounced term - (task ID in this case)
            this.WhenAnyValue(x => x.Id)
                .Throttle(Constants.AnalyticsTypingDebounce, RxApp.MainThreadScheduler)
                .Where(id => id.HasValue)
                .Subscribe(filter => events.Filters.Task.Filtered
                    .On(x => x.Number)
                    .FireForValue(Id)
                ).AddTo(disposables);

            // Condition that enables ClearAll. StartWith(false) supplies a value before either
            // property has emitted.
            var areFiltersOrSearchTermsPresent = Observable
                .Merge(
                    this.WhenAnyValue(x => x.NumberOfSelectedFilters).ToUnit(),
                    this.WhenAnyValue(x => x.SearchText).ToUnit()
                )
                .Select(_ => NumberOfSelectedFilters > 0 || !string.IsNullOrEmpty(SearchText))
                .StartWith(false);


            ClearAll = ReactiveCommandEx.Create(areFiltersOrSearchTermsPresent, ClearAllImpl);
        }

        /// <summary>
        /// Adds a stamp definition for each category used by the given tasks but absent from
        /// StampDefinitionList. Each new definition uses the abbreviation for both its name
        /// arguments. Existing abbreviations are skipped by the Except.
        /// </summary>
        public void CheckExisting(IEnumerable<Punch> existingItems)
        {
            var missing = existingItems
                .Select(x => x.Category)
                .Distinct()
                .Except(StampDefinitionList.Select(x => x.Abbreviation))
                .Select(abbreviation => new StampDefinitionViewModel(abbreviation, abbreviation, int.MaxValue))
                .ToArray();

            stampDefinitionListSource.AddRange(missing);
        }

        /// <summary>
        /// Every criterion must hold. An empty selection set or a null property means that
        /// criterion does not restrict anything. Cheap hash-set lookups run first, then property
        /// comparisons, then the assignee and watcher group expansion, and the search text check
        /// comes last.
        /// </summary>
        public bool Accept(Punch task)
        {
            // Apply quick filters off the hot path
            if (selectedTaskStatuses.Count > 0 &&
                !selectedTaskStatuses.Contains(task.Status)) return false;

            if (selectedStampAbbreviations.Count > 0 &&
                !selectedStampAbbreviations.Contains(task.Category)) return false;

            if (selectedCreatorEmails.Count > 0 &&
                !selectedCreatorEmails.Contains(task.CreatedByEmail)) return false;

            // Example with roomUnassignedSelected and room "A" selected: rooms "A", null and
            // whitespace pass, and "B" fails. With only unassigned selected, every non-blank room
            // fails. With nothing selected, all rooms pass.
            var roomInSelectedRooms = selectedRooms.Contains(task.Room);

            // Handle False Positive for Unassigned logic - we want to include
            // null and empty() strings, but not assigned strings
            if (roomUnassignedSelected && !string.IsNullOrWhiteSpace(task.Room) && !roomInSelectedRooms)
                return false;
            if (!roomUnassignedSelected && selectedRooms.Count > 0 && !roomInSelectedRooms)
                return false;

            // A task without an ActiveStamp looks up null, so it fails once any sheet is selected,
            // unless null is in the set.
            if (selectedSheetUids.Count > 0 &&
                !selectedSheetUids.Contains(task.ActiveStamp?.Sheet.Uid)) return false;

            // A task in no list (IssueList null) passes only when the unlisted entry is selected.
            // A task in an unselected list always fails.
            var containsList = selectedTaskLists.Contains(task.IssueList);
            if (selectedTaskLists.Count > 0 &&
                !containsList &&
                (task.IssueList != null || !listUnassignedSelected)) return false;

            if (Id != null && Id != task.Number) return false;

            if (SelectedClosedDate != null && !SelectedClosedDate.Matches(task.ClosedDate)) return false;

            if (SelectedStartDate != null && !SelectedStartDate.Matches(task.StartDate)) return false;

            if (SelectedDueDate != null && !SelectedDueDate.Matches(task.DueDate)) return false;

            if (HasScheduleImpact.Value != null &&
                HasScheduleImpact.Value != task.HasScheduleImpact) return false;

            if (HasCostImpact.Value != null &&
                HasCostImpact.Value != task.HasCostImpact) return false;

            // The test is negated, so a comparison that yields false rejects the task. That
            // includes a lifted comparison with a null operand.
            if (CreatedAfter != null && !(createdAfterUtc <= task.UserCreatedDate)) return false;

            // With the one-day offset, a task created late on the CreatedBefore day passes, and
            // one created on the following day fails.
            if (CreatedBefore != null && !(createdBeforeUtc > task.UserCreatedDate)) return false;

            if (selectedTypes.Count > 0 && !selectedTypes.Contains(task.TypeId)) return false;

            // Compared by Uid. A task without a root cause fails whenever one is selected, unless
            // the selected Uid is itself null.
            if (SelectedRootCause != null && SelectedRootCause.Uid != task.RootCause?.Uid) return false;

            // Direct assignee uids are joined with the user uids of assigned groups. Example:
            // selected {u1}, and the task is assigned group g containing u1, so the task passes.
            // With unassigned also selected, a task with no assignees passes, and any other task
            // must still match.
            if (selectedAssigneeUids.Count > 0 || taskUnassignedSelected)
            {
                var userIdsInGroups =
                    task
                        .Assignees
                        .Where(x => x.Type == EntityIdentifierType.Group)
                        .SelectMany(x => Project.GetUserGroupByUid(x.Uid).Users)
                        .Select(x => x.User.Uid);

                var assignedUserIds =
                    task
                        .Assignees
                        .Select(x => x.Uid);

                // Any overlap between the selected uids and the expanded assignee uids counts as a
                // match.
                var result = selectedAssigneeUids.Intersect(assignedUserIds.Union(userIdsInGroups)).Any();

                if (taskUnassignedSelected && !task.Assignees.IsEmpty && !result)
                {
                    return false;
                }

                if (!taskUnassignedSelected && !result)
                {
                    return false;
                }
            }

            // Same rules as assignees, applied to watchers and the unassigned-watcher flag.
            if (selectedWatchersUids.Count > 0 || taskUnassignedWatcherSelected)
            {
                var userIdsInGroups =
                    task
                        .Watchers
                        .Where(x => x.Type == EntityIdentifierType.Group)
                        .SelectMany(x => Project.GetUserGroupByUid(x.Uid).Users)
                        .Select(x => x.User.Uid);

                var watcherIds =
                    task
                        .Watchers
                        .Select(x => x.Uid);

                var result = selectedWatchersUids.Intersect(userIdsInGroups.Union(watcherIds)).Any();

                if (taskUnassignedWatcherSelected && !task.Watchers.IsEmpty && !result)
                {
                    return false;
                }

                if (!taskUnassignedWatcherSelected && !result)
                {
                    return false;
                }
            }

            // Checked last. A null searchTerms array is handed to Punch.Filter as is.
            if (!task.Filter(searchTerms)) return false;

            return true;
        }

        /// <summary>
        /// A date range counts as empty only when its type is Empty, so a null range
        /// reads as a set filter here. ClearAll assigns EmptyDateRange instead of null. Watchers
        /// and SearchText are not checked here.
        /// </summary>
        public bool IsEmptyFilter =>
            !(SelectedStates.Any() ||
              SelectedCategories.Any() ||
              SelectedCreators.Any() ||
              SelectedAssignees.Any() ||
              SelectedRooms.Any() ||
              SelectedSheets.Any() ||
              CreatedAfter != null ||
              CreatedBefore != null ||
              SelectedLists.Any() ||
              SelectedTypes.Any() ||
              SelectedRootCause != null ||
              HasScheduleImpact.Value != null ||
              HasCostImpact.Value != null ||
              SelectedClosedDate?.Type != DateRangeFilterType.Empty ||
              SelectedStartDate?.Type != DateRangeFilterType.Empty ||
              SelectedDueDate?.Type != DateRangeFilterType.Empty ||
              Id != null);

        /// <summary>
        /// Resets every filter with clearing set. The UI collections and their snapshots are both
        /// cleared explicitly, so the snapshots end empty even when a collection raises no change.
        /// </summary>
        private void ClearAllImpl()
        {
            clearing = true;

            SelectedStates.ClearIfNotEmpty();
            selectedTaskStatuses.Clear();
            SelectedCategories.ClearIfNotEmpty();
            selectedStampAbbreviations.Clear();
            SelectedCreators.ClearIfNotEmpty();
            selectedCreatorEmails.Clear();
            SelectedAssignees.ClearIfNotEmpty();
            SelectedWatchers.ClearIfNotEmpty();
            selectedAssigneeUids.Clear();
            selectedWatchersUids.Clear();
            taskUnassignedSelected = false;
            taskUnassignedWatcherSelected = false;
            SelectedRooms.ClearIfNotEmpty();
            selectedRooms.Clear();
            roomUnassignedSelected = false;
            SelectedSheets.ClearIfNotEmpty();
            selectedSheetUids.Clear();
            SelectedLists.ClearIfNotEmpty();
            selectedTaskLists.Clear();
            listUnassignedSelected = false;
            SelectedTypes.ClearIfNotEmpty();
            selectedTypes.Clear();
            // Setting these properties triggers their own subscriptions. Those that run now see
            // clearing as true.
            SelectedRootCause = null;
            CreatedAfter = null;
            CreatedBefore = null;
            HasScheduleImpact.YesItem = false;
            HasScheduleImpact.NoItem = false;
            HasCostImpact.YesItem = false;
            HasCostImpact.NoItem = false;
            // EmptyDateRange is used rather than null because IsEmptyFilter counts a null range as
            // a set filter.
            SelectedClosedDate = DateRangeViewModel.EmptyDateRange;
            SelectedStartDate = DateRangeViewModel.EmptyDateRange;
            SelectedDueDate = DateRangeViewModel.EmptyDateRange;

            // Also wipes any custom dates typed into the Custom entries, so reopening a picker
            // does not show old bounds.
            ClosedDateRangeViewModels.Single(x => x.Type == DateRangeFilterType.Custom).ClearRanges();
            StartDateRangeViewModels.Single(x => x.Type == DateRangeFilterType.Custom).ClearRanges();
            DueDateRangeViewModels.Single(x => x.Type == DateRangeFilterType.Custom).ClearRanges();

            // The SearchText subscription sets searchTerms to the split of an empty string, which
            // is one empty term. The next line replaces that with null.
            SearchText = string.Empty;
            searchTerms = null;
            Id = null;

            // The only Cleared event for an explicit clear. The flag true marks it apart from the
            // implicit one that UpdateFilters fires with false.
            events.Filters.Task.Cleared.Fire(new FiltersClearedEventArgs(true));

            clearing = false;
        }
        /// <summary>
        /// Logs the selected statuses, rebuilds the status snapshot, then recounts. The other
        /// collection handlers follow the same three steps.
        /// </summary>
        private void SelectedStates_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            events.Filters.Task.Filtered
                .On(x => x.Status)
                .Fire(
                    SelectedStates.Select(x => x.Status)
                );

            selectedTaskStatuses = SelectedStates.Select(x => x.Status).ToHashSet();
            UpdateFilters();
        }

        private void SelectedCategories_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            events.Filters.Task.Filtered
                .On(x => x.Category)
                .Fire(
                    SelectedCategories.Select(x => x.Abbreviation)
                );

            selectedStampAbbreviations = SelectedCategories.Select(x => x.Abbreviation).ToHashSet();
            UpdateFilters();
        }

        private void SelectedCreators_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            events.Filters.Task.Filtered
                .On(x => x.CreatedByEmail)
                .Fire(
                    SelectedCreators.Select(x => x.Email)
                );

            // Blank emails are dropped from the snapshot but still reported in the analytics event
            // above.
            selectedCreatorEmails = SelectedCreators
                .Select(x => x.Email)
                .Where(x => !string.IsNullOrWhiteSpace(x))
                .ToHashSet();
            UpdateFilters();
        }

        private void SelectedAssignees_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The unassigned entry is left out of the analytics payload. Each remaining item is
            // resolved to its assignable through Project before wrapping.
            events.Filters.Task.Filtered
                .On(x => x.Assignees)
                .Fire(
                    SelectedAssignees
                        .Where(x => x != AssignableViewModel.UnassignedAssignableViewModel)
                        .Select(
                            x => new EntityIdentifier(Project.GetAssignableByUid(x.ObjectUid))
                        ).ToImmutableArray()
                );

            selectedAssigneeUids = SelectedAssignees
                .Select(x => x.ObjectUid)
                .Where(x => x is not null)
                .ToHashSet();

            // Detected by reference to the shared unassigned view model that ReferencedUserList
            // prefixes.
            taskUnassignedSelected = SelectedAssignees
                .Contains(AssignableViewModel.UnassignedAssignableViewModel);

            UpdateFilters();
        }

        /// <summary>
        /// Mirrors the assignee handler for watchers, setting taskUnassignedWatcherSelected
        /// instead.
        /// </summary>
        private void SelectedWatchers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            events.Filters.Task.Filtered
                .On(x => x.Watchers)
                .Fire(
                    SelectedWatchers
                        .Where(x => x != AssignableViewModel.UnassignedAssignableViewModel)
                        .Select(
                            x => new EntityIdentifier(Project.GetAssignableByUid(x.ObjectUid))
                        ).ToImmutableArray()
                );

            selectedWatchersUids = SelectedWatchers
                .Select(x => x.ObjectUid)
                .Where(x => x is not null)
                .ToHashSet();

            taskUnassignedWatcherSelected = SelectedWatchers
                .Contains(AssignableViewModel.UnassignedAssignableViewModel);

            UpdateFilters();
        }

        /// <summary>
        /// Fires no analytics event. Only the name set and the unassigned-room flag are rebuilt.
        /// </summary>
        private void SelectedRooms_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            selectedRooms = SelectedRooms
                .Where(x => !x.IsUnassigned)
                .Select(x => x.RoomName).ToHashSet();
            roomUnassignedSelected =
                SelectedRooms.Contains(unassignedRoom);
            UpdateFilters();
        }

        private void SelectedSheets_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            events.Filters.Task.Filtered
                .On(x => x.ActiveStamp.Sheet)
                .Fire(
                    SelectedSheets.Select(x => x.Sheet)
                );

            // A sheet view model can contribute several uids, so the set is flattened with
            // SelectMany.
            selectedSheetUids = SelectedSheets.SelectMany(x => x.SheetUids).ToHashSet();
            UpdateFilters();
        }

        private void SelectedLists_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Analytics fire only when every selected list is an IssueList, because the Cast would
            // throw otherwise. An empty selection passes All and fires with no lists.
            if (SelectedLists.All(x => x is IssueList))
            {
                events.Filters.Task.Filtered
                    .On(x => x.IssueList)
                    .Fire(
                        SelectedLists.Cast<IssueList>()
                    );
            }

            selectedTaskLists = SelectedLists.ToHashSet();
            // Membership of the unlisted list sets the flag, while the list itself also stays in
            // the snapshot.
            listUnassignedSelected = selectedTaskLists.Contains(Project?.TaskListUnlisted);
            UpdateFilters();
        }

        private void SelectedTypes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            events.Filters.Task.Filtered
                .On(x => x.TypeId)
                .Fire(
                    SelectedTypes.Select(x => x.TypeId)
                );

            selectedTypes = SelectedTypes.Select(x => x.TypeId).ToHashSet();
            UpdateFilters();
        }

        /// <summary>
        /// Logs a per-field analytics event only when that field now holds a meaningful value. It
        /// then always calls UpdateFilters, so clearing a field still updates the count.
        /// </summary>
        private void FilterField_Changed(FilterFieldChange field)
        {
            switch (field)
            {
                case FilterFieldChange.ClosedDateChanged:
                    if (SelectedClosedDate != null && SelectedClosedDate.Type != DateRangeFilterType.Empty)
                    {
                        events.Filters.Task.Filtered
                            .On(x => x.ClosedDate)
                            .FireForValue(SelectedClosedDate);
                    }

                    break;

                case FilterFieldChange.StartDateChanged:
                    if (SelectedStartDate != null && SelectedStartDate.Type != DateRangeFilterType.Empty)
                    {
                        events.Filters.Task.Filtered
                            .On(x => x.StartDate)
                            .FireForValue(SelectedStartDate);
                    }

                    break;

                case FilterFieldChange.DueDateChanged:
                    if (SelectedDueDate != null && SelectedDueDate.Type != DateRangeFilterType.Empty)
                    {
                        events.Filters.Task.Filtered
                            .On(x => x.DueDate)
                            .FireForValue(SelectedDueDate);
                    }

                    break;

                case FilterFieldChange.CostImpactChanged:
                    if (HasCostImpact.Value.HasValue)
                    {
                        events.Filters.Task.Filtered
                            .On(x => x.HasCostImpact)
                            .FireForValue(HasCostImpact.Value.Value);
                    }

                    break;

                case FilterFieldChange.ScheduleImpactChanged:
                    if (HasScheduleImpact.Value.HasValue)
                    {
                        events.Filters.Task.Filtered
                            .On(x => x.HasScheduleImpact)
                            .FireForValue(HasScheduleImpact.Value.Value);
                    }

                    break;
                case FilterFieldChange.RootCause:
                    if (SelectedRootCause != null)
                    {
                        // Logs the project's root cause with the matching Uid, which is null when
                        // none matches.
                        var rootCause = Project.RootCauses.FirstOrDefault(x => x.Uid == SelectedRootCause.Uid);
                        events.Filters.Task.Filtered
                            .On(x => x.RootCause)
                            .FireForValue(rootCause);
                    }

                    break;
            }

            UpdateFilters();
        }

        /// <summary>
        /// Recounts the active fields, stores them, and raises FilterUpdated.
        /// </summary>
        private void UpdateFilters()
        {
            // Runs before the count is refreshed, so NumberOfSelectedFilters still holds the old
            // value. Example: one status is selected (count 1) and the user deselects it.
            // IsEmptyFilter is now true and the count is still 1, so Cleared(false) fires, and
            // then the count drops to 0.
            if (IsEmptyFilter && !clearing && NumberOfSelectedFilters > 0)
            {
                events.Filters.Task.Cleared.Fire(new FiltersClearedEventArgs(false));
            }

            // Each active field adds one entry, so NumberOfSelectedFilters can range from 0 to 17.
            var fields = new List<TaskField>();

            if (SelectedStates.Any()) fields.Add(TaskField.Status);
            if (SelectedCategories.Any()) fields.Add(TaskField.Category);
            if (SelectedCreators.Any()) fields.Add(TaskField.CreatedBy);
            if (SelectedAssignees.Any()) fields.Add(TaskField.AssignedTo);
            if (SelectedWatchers.Any()) fields.Add(TaskField.Watching);
            if (SelectedRooms.Any()) fields.Add(TaskField.Room);
            if (SelectedSheets.Any()) fields.Add(TaskField.Sheet);
            if (SelectedLists.Any()) fields.Add(TaskField.TaskList);
            if (SelectedTypes.Any()) fields.Add(TaskField.Type);
            // Either creation bound alone counts as one CreatedDate field.
            if (CreatedAfter != null || CreatedBefore != null) fields.Add(TaskField.CreatedDate);
            if (HasScheduleImpact.Value != null) fields.Add(TaskField.ScheduleImpact);
            if (HasCostImpact.Value != null) fields.Add(TaskField.CostImpact);
            if (SelectedRootCause != null) fields.Add(TaskField.RootCause);
            if (SelectedClosedDate != null && SelectedClosedDate.Type != DateRangeFilterType.Empty) fields.Add(TaskField.ClosedDate);
            if (SelectedStartDate != null && SelectedStartDate.Type != DateRangeFilterType.Empty) fields.Add(TaskField.StartDate);
            if (SelectedDueDate != null && SelectedDueDate.Type != DateRangeFilterType.Empty) fields.Add(TaskField.DueDate);
            if (Id != null) fields.Add(TaskField.Id);

            NumberOfSelectedFilters = fields.Count;
            SelectedFilters = fields.ToArray();

            // Raised on every call, so listeners are told even when the count is unchanged.
            FilterUpdated?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The non-collection fields that FilterField_Changed logs. Each has its own case there.
        /// </summary>
        private enum FilterFieldChange
        {
            StartDateChanged,
            DueDateChanged,
            CostImpactChanged,
            ScheduleImpactChanged,
            ClosedDateChanged,
            RootCause
        }
    }
}
