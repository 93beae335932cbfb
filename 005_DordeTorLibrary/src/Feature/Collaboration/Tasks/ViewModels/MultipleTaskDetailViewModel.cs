/*
 * Backs a dialog that applies one set of edits to many selected tasks at once. The constructor
 * wires reactive pipelines: the edited fields feed a running count of pending changes, and that
 * count enables Save and drives the changes text. Other pipelines derive the selection text,
 * delete-button visibility and the sheet dropdown contents. Picking a sheet opens it and stores a
 * stamp-editing delegate. Save runs SaveImpl, which snapshots the selection, asks for the needed
 * confirmations, tallies permission and visibility outcomes, fires events, then writes every
 * change in one Project.Edit transaction through ApplyChanges. It then resets the form with
 * ClearImpl, which also runs whenever the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using DordeTor.Library.Events;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Feature.Records.ProjectList;
using DordeTor.Library.Properties;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Collaboration.Tasks.ViewModels
{
    /// <summary>
    /// Holds the multi-task edit form. Each edit field stays unset (null, empty or false) until the
    /// user picks a value, and only the fields that are set are applied to the selected tasks.
    /// </summary>
    public class MultipleTaskDetailViewModel : MultiTaskBaseViewModel
    {
        /// <summary>
        /// All the reactive subscriptions are created here and added to disposables, so they live
        /// as long as this view model. The dialog delegates are stored as given and invoked during
        /// save or when a new list is requested.
        /// </summary>
        public MultipleTaskDetailViewModel(
            Project project, IReadOnlyCollection<Punch> selected, IObservable<Unit> selectionChanged,
            ApplicationArea area, IFeedbackSurveyManager surveyManager,
            Action<string, NavigationSource, PlaceStampCallback> openSheetAction,
            ISettings settings = null, IApplication application = null, 
            ConfirmReassignDialog confirmReassign = null, ConfirmUnwatchDialog confirmUnwatch = null,TasksNotUpdatedDialog notUpdatedMessage = null, 
            ConfirmBatchEditTasksDialog confirmBatchEdit = null, CreateTaskListDialog createTaskList = null, 
            MoveTaskStampConfirmation moveStampDialog = null, RemoveTaskStampConfirmation removeStampDialog = null)
            : base(project)
        {
            // The selection must raise collection-change notifications; any other collection is
            // rejected at construction instead of failing later.
            if (!(selected is System.Collections.Specialized.INotifyCollectionChanged))
            {
                throw new ArgumentException("selected must implement INotifyCollectionChanged");
            }

            // Each selectionChanged signal replaces Selected with a fresh array copy. The
            // pipelines keyed on Selected then see a stable snapshot rather than the live
            // collection.
            selectionChanged.Subscribe(() => Selected = selected.ToArray()).AddTo(disposables);

            this.application = application;
            this.settings = settings;
            this.surveyManager = surveyManager;
            this.openSheetAction = openSheetAction;
            this.area = area;
            this.confirmReassign = confirmReassign;
            this.confirmUnwatch = confirmUnwatch;
            this.notUpdatedMessage = notUpdatedMessage;
            this.confirmBatchEditTasks = confirmBatchEdit;
            this.createTaskList = createTaskList;
            this.moveStampDialog = moveStampDialog;
            this.removeStampDialog = removeStampDialog;

            SelectedAssignees = new ObservableCollection<AssignableViewModel>();
            SelectedWatchers = new ObservableCollection<AssignableViewModel>();

            // UnderAssigneeLimit is true while fewer than Punch.MaxNumberOfAssignees assignees are
            // picked. StartWith makes it valid before the collection first changes.
            this.SelectedAssignees
                .Changed()
                .Select(_ => this.SelectedAssignees.Count < Punch.MaxNumberOfAssignees)
                .StartWith(this.SelectedAssignees.Count < Punch.MaxNumberOfAssignees)
                .ToPropertyEx(this, x => x.UnderAssigneeLimit, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // Only non-inactive root causes are offered, ordered by GroupInfo, with the
            // BulkRemoveRootCause entry placed first so the user can clear root causes in bulk.
            RootCauses = project.RootCauses
                .DeriveFilter(x => x.Status != RootCauseStatus.Inactive)
                .ChainProjection(x => new RootCauseViewModel(x))
                .ChainOrder(x => x.GroupInfo)
                .ChainPrefixes(new[] {RootCauseViewModel.BulkRemoveRootCause})
                .AddTo(disposables);

            // StartWith gives the merged collection-change stream an initial value, so the
            // CombineLatest below can emit before either collection is touched.
            var anyFilterChanged = Observable.Merge(
                    this.SelectedAssignees.Changed(),
                    this.SelectedWatchers.Changed()
                )
                .StartWith(Unit.Default);

            // Turns the cost-impact checkbox and value into 0, 1 or 2 pending changes. For
            // example, a ticked box with an entered amount counts 2, and an amount with the box
            // unticked counts 1.
            var impactRulesChanged = this.WhenAnyValue(x => x.CostImpact.HasValue, x => x.CostImpact.Value,
                    (hasCostImpact, costImpactDollars) => (costImpactDollars.HasValue ? 1 : 0) +
                                (hasCostImpact ? 1 : 0));

            // Counts schedule-impact changes the same way, from the checkbox state and the entered
            // value.
            var scheduleImpactRulesChanged = this.WhenAnyValue(x => x.ScheduleImpact.HasValue, x => x.ScheduleImpact.Value,
                    (hasScheduleImpact, scheduleImpactDays) => (scheduleImpactDays.HasValue ? 1 : 0) +
                                (hasScheduleImpact ? 1 : 0));

            // CombineLatest emits only after every source has produced a value. Each WhenAnyValue
            // emits its current value at subscription, so the count is available at once and is
            // recomputed on any field change.
            var editsChanged = anyFilterChanged.CombineLatest(
                this.WhenAnyValue(x => x.StopWatchingIsSelected),
                this.WhenAnyValue(x => x.SelectedCategory),
                this.WhenAnyValue(x => x.SelectedStatus),
                this.WhenAnyValue(x => x.SelectedList),
                this.WhenAnyValue(x => x.SelectedTitle),
                this.WhenAnyValue(x => x.SelectedDescription),
                this.WhenAnyValue(x => x.SelectedRoom),
                this.WhenAnyValue(x => x.NewRoomValue),
                this.WhenAnyValue(x => x.PotentialSheet),
                impactRulesChanged,
                scheduleImpactRulesChanged,
                this.WhenAnyValue(x => x.StartDate),
                this.WhenAnyValue(x => x.DueDate),
                this.WhenAnyValue(x => x.SelectedType),
                this.WhenAnyValue(x => x.SelectedRootCause),
                CombineEditsChanges);

            // Choosing the project's CreateNewTaskList entry opens the create-list dialog, passing
            // the names of the existing lists.
            this.WhenChanged(x => x.SelectedList).Where(x => project.CreateNewTaskList == x)
                .Subscribe(async list =>
                {
                    var newListName = await createTaskList(project.IssueLists.Select(y => y.Name));
                    // A list is created only when a name was entered, the user holds
                    // TaskListUpdate permission and the name differs from the current selection's
                    // name. Otherwise SelectedList is reset to null, so the create entry is never
                    // applied to tasks.
                    if (!string.IsNullOrEmpty(newListName) &&
                        project.IsActionAllowed(PermissionType.TaskListUpdate) && newListName != SelectedList.Name)
                    {
                        // Creates the new list in its own transaction, with a fresh GUID, UTC
                        // timestamps and the logged-in user as creator and updater, and adds it to
                        // the project's lists.
                        project.Edit(tx =>
                        {
                            IssueList newList = tx.Create<IssueList>(project);
                            tx.Set(newList, y => y.Uid,
                                Guid.NewGuid().ToString());
                            tx.Set(newList, y => y.Name, newListName);
                            tx.Set(newList, y => y.CreatedDate,
                                DateTime.UtcNow);
                            tx.Set(newList, y => y.UserCreatedDate,
                                DateTime.UtcNow);
                            tx.Set(newList, y => y.UpdatedDate, DateTime.UtcNow);
                            tx.Set(newList, y => y.CreatedByUid,
                                project.DataModel.LoggedInUser.Uid);
                            tx.Set(newList, y => y.UpdatedByUid,
                                project.DataModel.LoggedInUser.Uid);
                            tx.Add(project, y => y.IssueLists, newList);
                        });

                        this.application.Events.Dialogs.CreateTaskList.Committed.Fire(area, newListName);

                        // Selects the new list by name from TaskLists. SingleOrDefault yields null
                        // when no entry matches and throws when two entries share the name.
                        SelectedList = TaskLists.SingleOrDefault(y => y.Name == newListName);
                    }
                    else
                    {
                        SelectedList = null;
                    }
                })
                .AddTo(disposables);

            // The pending-change count is turned into its plural-aware text for display.
            editsChanged
                .Select(edits => PluralLists.ChangePluralForms.ToCountAndObject(edits))
                .ToPropertyEx(this, x => x.ChangesText, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            var hasEdits = editsChanged.Select(edits => edits > 0);

            // Save can execute only while at least one pending change is counted.
            Save = ReactiveCommandEx.CreateFromTask(
                hasEdits,
                async () => await SaveImpl(),
                null);

            // SaveExecuting mirrors the command's running state, including the time spent waiting
            // on confirmation dialogs inside SaveImpl.
            Save.IsExecuting.ToPropertyEx(this, x => x.SaveExecuting, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            Clear = ReactiveCommandEx.Create(
                ClearImpl,
                null);

            // Flags a slow-edit warning once the selection holds EditIsSlowWarningMinimumTasks
            // (100) or more tasks. The count is read from the live selected collection.
            this.WhenAnyValueNotNull(x => x.Selected)
                .Select(x => selected.Count >= EditIsSlowWarningMinimumTasks)
                .ToPropertyEx(this, x => x.HasTooManyTasksSelected, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            this
                .WhenAnyValueNotNull(x => x.Selected)
                .Select(x => string.Format(DordeTor.Localization.Resources.SelectedIssuesCountFormat, x.Count))
                .ToPropertyEx(this, x => x.SelectedTasksText, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // The delete button shows when any selected task can be deleted. For a task with an
            // active stamp that means the stamp's Delete permission; for any other task, the
            // task's Edit permission.
            this
                .WhenAnyValueNotNull(x => x.Selected)
                .Select(x =>
                {
                    return x.Any(y =>
                    {
                        var activeStamp = y.ActiveStamp;
                        return activeStamp != null
                            ? activeStamp.IsActionAllowed(AnnotationActions.Delete)
                            : y.IsActionAllowed(PunchActions.Edit);
                    });
                })
                .Subscribe(x => ShowDeleteButton = x)
                .AddTo(disposables);

            // Dates earlier than Converters.MinAllowedDate are reset to null on the main thread.
            // This also removes them from the pending-change count.
            this.WhenAnyValue(x => x.StartDate)
                .Where(x => x < Converters.MinAllowedDate)
                .Subscribe(_ => RxApp.MainThreadScheduler.Invoke(() => StartDate = null))
                .AddTo(disposables);

            this.WhenAnyValue(x => x.DueDate)
                .Where(x => x < Converters.MinAllowedDate)
                .Subscribe(_ => RxApp.MainThreadScheduler.Invoke(() => DueDate = null))
                .AddTo(disposables);

            // Skip(1) ignores the initial IsOpen value. Opening fires Shown. Closing fires
            // Cancelled unless a save ran, then invokes Clear. wasSaved is reset after each open
            // or close, so it only covers the current session.
            this.WhenAnyValue(x => x.IsOpen)
                .Skip(1)
                .Do(isOpen =>
                {
                    if (isOpen) application.Events.Dialogs.TaskLogMultiEditDetail.Shown.Fire();
                    else if (!wasSaved) application.Events.Dialogs.TaskLogMultiEditDetail.Cancelled.Fire();
                    wasSaved = false;
                })
                .Where(isOpen => !isOpen)
                .SafeInvokeCommand(Clear)
                .AddTo(disposables);

            // Project history sets are projected, sorted by display string and delivered on the
            // main thread. A second derived list adds the remove-stamps entry at the front.
            sheetListWithoutRemove = project.HistorySets
                .DeriveProjection(x => new HistorySetViewModel(x))
                .ChainOrder(x => x.DisplayString)
                .ChainSchedule(RxApp.MainThreadScheduler)
                .AddTo(disposables);

            sheetListWithRemove = sheetListWithoutRemove
                .DerivePrefixes(new[] {HistorySetViewModel.RemoveStampsDropdownItem})
                .ChainSchedule(RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // Recomputes the sheet options on each selection snapshot. Sheet editing is allowed
            // when any task permits ChangeSheetAssociation.
            this
                .WhenAnyValueNotNull(x => x.Selected)
                .Subscribe(x =>
                {
                    IsEditSheetAssociationAllowed =
                        x.Any(task => task.IsActionAllowed(PunchActions.ChangeSheetAssociation));

                    // The remove option appears only when more than one task is selected and at
                    // least one is stamp based. A single placed task gets the list without it.
                    // SheetList is an immutable copy taken at this moment.
                    if (x.Count > 1 &&
                        x.Any(task =>
                            task.IsStampBased)) //if multiple selected and one is placed, need option to unplace
                    {
                        SheetList = sheetListWithRemove.ToImmutableList();
                    }
                    else
                    {
                        SheetList = sheetListWithoutRemove.ToImmutableList();
                    }
                })
                .AddTo(disposables);

            // Picking a sheet runs AttemptSheetAssociationImpl on the main thread. That method
            // either clears the stamp edit, sets up stamp removal or opens the sheet for
            // placement.
            attemptSheetAssociation = ReactiveCommandEx.Create(AttemptSheetAssociationImpl);

            this
                .WhenChanged(x => x.SelectedSheet)
                .ObserveOn(RxApp.MainThreadScheduler)
                .SafeInvokeCommand(attemptSheetAssociation)
                .AddTo(disposables);
        }

        /// <summary>
        /// Selections of this size or larger require the batch-edit confirmation before saving.
        /// </summary>
        public const int EditConfirmationRequiredMinimumTasks = 20;
        /// <summary>
        /// Selections of this size or larger set HasTooManyTasksSelected.
        /// </summary>
        public const int EditIsSlowWarningMinimumTasks = 100;

        /// <summary>
        /// Wraps AttemptSheetAssociationImpl so that changes to SelectedSheet can invoke it through
        /// SafeInvokeCommand.
        /// </summary>
        private ReactiveCommand<Unit, Unit> attemptSheetAssociation;

        /// <summary>
        /// Set by SaveImpl and read when the dialog closes. When set, closing does not fire the
        /// Cancelled event.
        /// </summary>
        private bool wasSaved;

        #region DataModel and ViewModel state

        private readonly IApplication application;
        private readonly ISettings settings;
        private readonly IFeedbackSurveyManager surveyManager;
        private readonly Action<string, NavigationSource, PlaceStampCallback> openSheetAction;
        /// <summary>
        /// Per-task stamp action applied inside ApplyChanges. It is set by
        /// AttemptSheetAssociationImpl or by the placement callback, and cleared by ClearImpl or
        /// when SelectedSheet becomes null.
        /// </summary>
        private Action<IChangeTrackingTransaction, Punch> editStamp;
        private readonly ApplicationArea area;
        private readonly ConfirmReassignDialog confirmReassign;
        private readonly ConfirmUnwatchDialog confirmUnwatch;
        private readonly TasksNotUpdatedDialog notUpdatedMessage;
        private readonly ConfirmBatchEditTasksDialog confirmBatchEditTasks;
        private readonly CreateTaskListDialog createTaskList;
        private readonly MoveTaskStampConfirmation moveStampDialog;
        private readonly RemoveTaskStampConfirmation removeStampDialog;


        [ObservableAsProperty]
        public bool UnderAssigneeLimit { get; }

        [Reactive]
        public bool StopWatchingIsSelected { get; set; }

        [Reactive]
        public StampDefinitionViewModel SelectedCategory { get; set; }

        [Reactive]
        public TaskStatus SelectedStatus { get; set; }

        [Reactive]
        public ITaskList SelectedList { get; set; }

        [Reactive]
        public string SelectedTitle { get; set; }

        [Reactive]
        public string SelectedDescription { get; set; }

        [Reactive]
        public RoomViewModel SelectedRoom { get; set; }

        [Reactive]
        public string NewRoomValue { get; set; }

        [Reactive]
        public DateTime? StartDate { get; set; }

        [Reactive]
        public DateTime? DueDate { get; set; }

        [Reactive]
        public TaskTypeDefinition SelectedType { get; set; }

        /// <summary>
        /// Array snapshot of the selection, replaced on each selectionChanged signal. It stays null
        /// until the first signal, which is why the pipelines use WhenAnyValueNotNull.
        /// </summary>
        [Reactive]
        public IReadOnlyCollection<Punch> Selected { get; private set; }

        [Reactive]
        public bool IsEditSheetAssociationAllowed { get; set; }

        /// <summary>
        /// Either a real history set, the RemoveStampsDropdownItem entry, or null for no sheet
        /// change. It is not part of the pending-change count; PotentialSheet is.
        /// </summary>
        [Reactive]
        public HistorySetViewModel SelectedSheet { get; set; }

        [Reactive]
        public string PotentialSheet { get; set; }

        [Reactive]
        public RootCauseViewModel SelectedRootCause { get; set; }

        [ObservableAsProperty]
        public bool HasTooManyTasksSelected { get; }

        [ObservableAsProperty]
        public string SelectedTasksText { get; }

        [ObservableAsProperty]
        public string ChangesText { get; }

        [ObservableAsProperty]
        public bool SaveExecuting { get; }

        #endregion

        #region ViewModel observables

        public ObservableCollection<AssignableViewModel> SelectedAssignees { get; }

        public ObservableCollection<AssignableViewModel> SelectedWatchers { get; }

        public DerivedCollection<RootCauseViewModel> RootCauses { get; }

        public ReactiveCommand<Unit, Unit> Save { get; }

        public ReactiveCommand<Unit, Unit> Clear { get; }

        /// <summary>
        /// Raised after a successful save with the counted edits and the chosen list's name, if
        /// any.
        /// </summary>
        public event Action<MultipleTaskEditEventArgs> TasksUpdated;
        public bool ResettingRootCauseItemsSource { get; set; }
        
        /// <summary>
        /// Replaced with one of the two derived sheet lists whenever the selection changes.
        /// </summary>
        [Reactive]
        public ImmutableList<HistorySetViewModel> SheetList { get; set; }

        private DerivedCollection<HistorySetViewModel> sheetListWithoutRemove { get; }
        private DerivedCollection<HistorySetViewModel> sheetListWithRemove { get; }

        #endregion

        #region Element state subviewmodels

        /// <summary>
        /// Cost impact, entered as text and converted to a double, with a separate checkbox state.
        /// </summary>
        public CheckboxTextViewModel<double?> CostImpact { get; } =
            new CheckboxTextViewModel<double?>(ValueConverters.StringToDouble);

        /// <summary>
        /// Schedule impact, entered in days and held in milliseconds through the two converters.
        /// </summary>
        public CheckboxTextViewModel<long?> ScheduleImpact { get; } =
            new CheckboxTextViewModel<long?>(ValueConverters.DaysToMilliseconds, ValueConverters.MillisecondsToDays);


        #endregion

        #region ViewModel state changes + actions

        /// <summary>
        /// Adds one for each set field, plus the 0–2 impact counts. A room counts once, whether
        /// picked or typed. For example, two assignees, a new title and a ticked cost box with an
        /// amount give 1 + 1 + 2 = 4. The leading Unit is ignored; the collections are read
        /// directly.
        /// </summary>
        private int CombineEditsChanges(
            Unit _, bool stopWatchingIsSelected, StampDefinitionViewModel selectedCategory, TaskStatus selectedStatus,
            ITaskList selectedList, string selectedTitle, string selectedDescription, RoomViewModel selectedRoom,
            string newRoomValue, string potentialSheet, int costImpactChanges, int scheduleImpactChanges,
            DateTime? startDate, DateTime? dueDate, TaskTypeDefinition selectedType, RootCauseViewModel selectedRootCause)
        {
            return (SelectedAssignees.Any() ? 1 : 0) +
                   (SelectedWatchers.Any() ? 1 : 0) +
                   (stopWatchingIsSelected ? 1 : 0) +
                   (selectedCategory != null ? 1 : 0) +
                   (selectedStatus != null ? 1 : 0) +
                   (selectedList != null ? 1 : 0) +
                   (potentialSheet != null ? 1 : 0) +
                   costImpactChanges +
                   scheduleImpactChanges +
                   (startDate.HasValue ? 1 : 0) +
                   (dueDate.HasValue ? 1 : 0) +
                   (selectedType != null ? 1 : 0) +
                   (selectedRoom != null || !string.IsNullOrWhiteSpace(newRoomValue) ? 1 : 0) +
                   (!string.IsNullOrWhiteSpace(selectedTitle) ? 1 : 0) +
                   (!string.IsNullOrWhiteSpace(selectedDescription) ? 1 : 0) +
                   (selectedRootCause != null ? 1 : 0);
        }

        /// <summary>
        /// Lists the fields being edited, used for event reporting. Stamp can appear twice, from a
        /// category and from a potential sheet. Sheet is included whenever SelectedSheet is set,
        /// although the pending count does not include it.
        /// </summary>
        private TaskLogEditField[] GetEdits()
        {
            var edits = new List<TaskLogEditField>();
            if (SelectedAssignees.Any()) edits.Add(TaskLogEditField.AssignedTo);
            if (SelectedWatchers.Any()) edits.Add(TaskLogEditField.Watching);
            if (StopWatchingIsSelected) edits.Add(TaskLogEditField.StopWatching);
            if (SelectedCategory != null) edits.Add(TaskLogEditField.Stamp);
            if (SelectedStatus != null) edits.Add(TaskLogEditField.Status);
            if (SelectedList != null) edits.Add(TaskLogEditField.List);
            if (!string.IsNullOrWhiteSpace(SelectedTitle)) edits.Add(TaskLogEditField.Title);
            if (PotentialSheet != null) edits.Add(TaskLogEditField.Stamp);
            if (!string.IsNullOrWhiteSpace(SelectedDescription)) edits.Add(TaskLogEditField.Description);
            if (SelectedRoom != null || !string.IsNullOrWhiteSpace(NewRoomValue)) edits.Add(TaskLogEditField.Room);
            if (ScheduleImpact.HasValue) edits.Add(TaskLogEditField.HasScheduleImpact);
            if (ScheduleImpact.Value != null) edits.Add(TaskLogEditField.ScheduleImpact);
            if (CostImpact.HasValue) edits.Add(TaskLogEditField.HasCostImpact);
            if (CostImpact.Value != null) edits.Add(TaskLogEditField.CostImpactDollars);
            if (StartDate != null) edits.Add(TaskLogEditField.StartDate);
            if (DueDate != null) edits.Add(TaskLogEditField.DueDate);
            if (SelectedType != null) edits.Add(TaskLogEditField.Type);
            if (SelectedSheet != null) edits.Add(TaskLogEditField.Sheet);
            if (SelectedRootCause != null) edits.Add(TaskLogEditField.RootCause);

            return edits.ToArray();
        }

        /// <summary>
        /// Save flow: confirm large batches and stamp moves or removals, then classify each task by
        /// permission and visibility, and ask the reassign and unwatch confirmations. If everything
        /// is accepted, report failures, update the watcher survey state, fire stamp events, apply
        /// all changes in one transaction and reset the form. Declining any confirmation returns
        /// before anything is written.
        /// </summary>
        private async Task SaveImpl()
        {
            // Set before any confirmation, so closing the dialog after this point does not report
            // a cancel, even if a confirmation below is declined.
            wasSaved = true;

            // consume enumerator while snapshot is accurate
            var toEdit = Selected.ToArray();

            var proceed = true;
            bool? proceedConfirmEditManyTasks = null;
            // With 20 or more tasks the user must confirm the batch. Declining fires the Cancelled
            // event and stops the save.
            if (toEdit.Length >= EditConfirmationRequiredMinimumTasks)
            {
                proceedConfirmEditManyTasks = await confirmBatchEditTasks(toEdit.Length);
                proceed = proceedConfirmEditManyTasks.Value;

                if (!proceed)
                {
                    application.Events.Dialogs.EditManyTasks.Cancelled.Fire();
                    return;
                }
            }

            // Removing stamps and moving placed tasks each need a confirmation. These counts read
            // the current Selected collection rather than the toEdit snapshot.
            if (SelectedSheet == HistorySetViewModel.RemoveStampsDropdownItem)
            {
                proceed = await removeStampDialog(Selected.Count);
                if (!proceed) return;
            }
            else if (SelectedSheet != null && Selected.Any(x => x.IsStampBased))
            {
                proceed = await moveStampDialog(Selected.Count(x => x.IsStampBased));
                if (!proceed) return;
            }

            var editCount = 0;
            var noEditCount = 0;

            var invisibleCountAssignees = 0;
            var invisibleCountWatchers = 0;

            var noStatusPermissionCount = 0;
            var noCloseStatusPermissionCount = 0;

            // edits should be the list of possible edits - client code
            // can filter out "Status" if needed
            var edits = GetEdits();
            // Any requested field other than Status needs Edit permission. Status alone is
            // governed by the separate ChangeStatus and Close permissions.
            var hasNonStatusChanges = edits.Any(x => x != TaskLogEditField.Status);
            var hasAssigneeChanges = edits.Any(x => x == TaskLogEditField.AssignedTo);

            // Classifies the status change as closing or as moving to another status, because each
            // requires a different permission.
            bool isChangingStatusOtherThanClosed = (SelectedStatus != null) && (SelectedStatus.Status != null) && (SelectedStatus.Status != PunchStatus.Closed);
            bool isChangingStatusToClosed = (SelectedStatus != null) && (SelectedStatus.Status == PunchStatus.Closed);

            // This loop only tallies outcomes; nothing is written here.
            foreach (var task in toEdit)
            {
                var canEdit = task.IsActionAllowed(PunchActions.Edit);
                var canChangeStatusOtherThanClosed = task.IsActionAllowed(PunchActions.ChangeStatus);
                var canChangeStatusToClosed = task.IsActionAllowed(PunchActions.Close);

                // A task counts toward editCount when at least one requested change is permitted.
                // For example, a title edit on a task without Edit permission but with Close
                // permission still counts when closing is also requested.
                if ((hasNonStatusChanges && canEdit) ||
                    (isChangingStatusOtherThanClosed && canChangeStatusOtherThanClosed) ||
                    (isChangingStatusToClosed && canChangeStatusToClosed))
                {
                    editCount++;
                }

                // When assignees are being changed the picked assignables become the prospective
                // assignees; otherwise the task's current assignees are kept.
                var newAssignees = hasAssigneeChanges
                    ? SelectedAssignees.Select(x => x.Assignable).Where(x => x != null).Select(x => new EntityIdentifier(x)).ToImmutableArray()
                    : task.Assignees;

                // Prospective watchers are the picked watchers followed by the current ones. If
                // stop watching is chosen, the logged-in user is removed from them.
                var newWatchersAfterPlus = SelectedWatchers.Select(x => x.Assignable).Where(x => x != null)
                    .Select(x => new EntityIdentifier(x)).ToList();

                var newWatchers = new List<EntityIdentifier>(newWatchersAfterPlus);
                // add back in all current watchers
                newWatchers = newWatchers.Concat(task.Watchers).ToList();

                List<EntityIdentifier> newWatchersAfterStopWatching =
                    StopWatchingIsSelected
                        ? newWatchers.Where(x => x.Uid != task.Project.DataModel.LoggedInUser.Uid).ToList()
                        : newWatchers;

                // Each task lands in at most one bucket. The first failed permission check wins.
                // Only tasks that pass all permission checks are tested for losing visibility.
                if (hasNonStatusChanges && !canEdit)
                {
                    noEditCount++;
                }
                else if (isChangingStatusOtherThanClosed && !canChangeStatusOtherThanClosed)
                {
                    noStatusPermissionCount++;
                }
                else if (isChangingStatusToClosed && !canChangeStatusToClosed)
                {
                    noCloseStatusPermissionCount++;
                }
                else if (task.WillReassignmentMakeInvisible(newAssignees, newWatchersAfterStopWatching))
                {
                    if (task.WillReassignmentMakeInvisible(newAssignees,
                        task.Watchers)) // invisible because of new assignee
                    {
                        invisibleCountAssignees++;
                    }
                    else if (task.WillReassignmentMakeInvisible(task.Assignees,
                            newWatchersAfterStopWatching)) // not visible because of new watcher
                    {
                        invisibleCountWatchers++;
                    }
                }
            }

            // The batch-edit Committed event fires only when the confirmation was shown and
            // accepted.
            if (proceedConfirmEditManyTasks != null && proceedConfirmEditManyTasks.Value)
            {
                application.Events.Dialogs.EditManyTasks.Committed.Fire(new TaskLogEditEventArgs(toEdit.Length,
                    editCount, new[] {TaskLogEditAction.Field}, edits));
            }

            bool? proceedConfirmReassign = null;
            // Tasks that would become hidden through reassignment require a confirmation, asked
            // only while the save is still proceeding.
            if (proceed && invisibleCountAssignees > 0)
            {
                proceedConfirmReassign = await confirmReassign(invisibleCountAssignees);
                proceed = proceedConfirmReassign.Value;
            }

            // if not succeeded, remove members that pertain to Assignees
            if (proceedConfirmReassign != null && !proceedConfirmReassign.Value &&
                !edits.Any(x => x == TaskLogEditField.AssignedTo))
            {
                editCount -= invisibleCountAssignees;
            }

            bool? proceedConfirmUnwatch = null;
            // The unwatch confirmation is asked only if every earlier prompt was accepted and some
            // tasks would be hidden by the watcher change.
            if (proceed && invisibleCountWatchers > 0)
            {
                proceedConfirmUnwatch = await confirmUnwatch(invisibleCountWatchers);
                proceed = proceedConfirmUnwatch.Value;
            }

            // if not succeeded, remove members that pertain to Watchers
            if (proceedConfirmUnwatch != null && !proceedConfirmUnwatch.Value &&
                !edits.Any(x => x == TaskLogEditField.Watching))
            {
                editCount -= invisibleCountWatchers;
            }

            // Any declined confirmation ends the save here, before anything is written.
            if (!proceed) return;

            // Missing permissions are reported, not treated as errors. Failed edits are all
            // requested fields when Edit permission was missing, or only Status when just the
            // status permissions were missing.
            var shouldNotifyNoEdits = noEditCount > 0 || noStatusPermissionCount > 0 || noCloseStatusPermissionCount > 0;
            if (shouldNotifyNoEdits)
            {
                TaskLogEditField[] failedEdits = null;
                if (noEditCount > 0)
                {
                    failedEdits = GetEdits();
                }
                else if (noStatusPermissionCount > 0 || noCloseStatusPermissionCount > 0)
                {
                    failedEdits = new[] {TaskLogEditField.Status};
                }

                application.Events.Dialogs.CannotEditTasks.Shown.Fire(new TaskLogEditFailedEventArgs(toEdit.Length,
                    noEditCount + noStatusPermissionCount + noCloseStatusPermissionCount, noEditCount,
                    noStatusPermissionCount, noCloseStatusPermissionCount, TaskLogEditAction.Field, failedEdits));

                // The not-updated message waits for the user before the changes are applied.
                await notUpdatedMessage(noEditCount, noStatusPermissionCount, noCloseStatusPermissionCount, toEdit.Length);
            }

            // Each save that adds watchers increments the persisted counter, which stops at
            // uint.MaxValue so it cannot wrap to zero. The survey is shown once and the flag is
            // saved right after it.
            if (SelectedWatchers.Any())
            {
                if (settings.WatcherModificationCount != uint.MaxValue)
                {
                    settings.WatcherModificationCount++;
                    settings.Save();
                }

                // only show the survey after the first time the user has used "Edit Multiple tasks" five times
                if (settings.WatcherModificationCount >= 5 && !settings.HasSeenWatcherSurvey)
                {
                    await surveyManager.ShowSurvey(FeedbackSurveyType.Watching, area);

                    settings.HasSeenWatcherSurvey = true;
                    settings.Save();
                }
            }

            // Stamp events are fired only when a sheet action was set up. For example, three
            // placed tasks on two sheets plus two unplaced tasks give numStampBased 3,
            // numSheetless 2 and distinctSheets 2.
            if (editStamp != null)
            {
                var numStampBased = Selected.Count(task => task.IsStampBased);
                var numSheetless = Selected.Count - numStampBased;
                var distinctSheets = Selected.Where(task => task.IsStampBased).Select(x => x.ActiveStamp?.Sheet?.Uid)
                    .Where(x => x != null).Distinct().Count();

                // Removal reports one event. Otherwise a move event covers tasks already placed
                // and an add event covers tasks without a sheet; either can be skipped when its
                // count is zero.
                if (SelectedSheet == HistorySetViewModel.RemoveStampsDropdownItem)
                {
                    application.Events.TasksSheetRemoved.Fire(new TaskLogRemoveSheetArgs(area, distinctSheets,
                        Selected.Count));
                }
                else
                {
                    if (numStampBased > 0)
                        application.Events.TasksStampMoved.Fire(new TaskLogMoveStampArgs(area,
                            SelectedSheet.DisplayString, distinctSheets, numStampBased));
                    if (numSheetless > 0)
                        application.Events.TasksSheetAdded.Fire(new TaskLogAddSheetArgs(area,
                            SelectedSheet.DisplayString, numSheetless));
                }
            }

            // The assignee and watcher collections are copied to arrays, so the transaction works
            // from a fixed snapshot.
            var selectedAssignees = SelectedAssignees.ToArray();

            // All task changes go into a single transaction. The status value is unwrapped from
            // SelectedStatus, and a null status means no status change.
            Project.Edit(
                tx => ApplyChanges(
                    tx,
                    toEdit,
                    SelectedTitle,
                    SelectedDescription,
                    SelectedStatus?.Status,
                    SelectedList,
                    NewRoomValue,
                    SelectedRoom,
                    selectedAssignees,
                    SelectedWatchers.ToArray(),
                    StopWatchingIsSelected,
                    SelectedCategory,
                    CostImpact.HasValue,
                    CostImpact.Value,
                    ScheduleImpact.HasValue,
                    ScheduleImpact.Value,
                    StartDate,
                    DueDate,
                    SelectedType,
                    editStamp,
                    SelectedRootCause
                )
            );

            wasSaved = true;

            application.Events.TaskLogEditSave.Fire(new TaskLogEditEventArgs(toEdit.Length, editCount,
                new[] {TaskLogEditAction.Field}, edits));

            // editCount reflects the permission tally and any confirmation adjustments, not a
            // count of fields written.
            TasksUpdated?.Invoke(new MultipleTaskEditEventArgs(editCount, SelectedList?.Name));

            // Resets the form after a successful save. The changed fields make the pending count
            // drop to zero, which disables Save.
            ClearImpl();
        }

        /// <summary>
        /// Writes the chosen fields into the transaction for each task. Permissions are checked
        /// again per task, so unpermitted tasks are skipped field by field rather than failing the
        /// whole transaction.
        /// </summary>
        private static void ApplyChanges(
            IChangeTrackingTransaction tx, Punch[] toEdit,
            string selectedTitle, string selectedDescription, PunchStatus? selectedStatus,
            ITaskList selectedList, string newRoomValue, RoomViewModel selectedRoom,
            AssignableViewModel[] selectedAssignees, AssignableViewModel[] selectedWatchers, bool stopWatchingIsSelected,
            StampDefinitionViewModel selectedCategory,
            bool hasCostImpact, double? costImpactDollars,
            bool hasScheduleImpact, long? scheduleImpactMillis, 
            DateTime? startDate, DateTime? dueDate, TaskTypeDefinition selectedType,
            Action<IChangeTrackingTransaction, Punch> editStamp, RootCauseViewModel selectedRootCause)
        {
            foreach (var task in toEdit)
            {
                var canEdit = task.IsActionAllowed(PunchActions.Edit);
                var canChangeStatusOtherThanClosed = task.IsActionAllowed(PunchActions.ChangeStatus);
                var canChangeStatusToClosed = task.IsActionAllowed(PunchActions.Close);

                // A status is written only when the matching permission holds. Closing needs
                // Close, and any other status needs ChangeStatus.
                if (selectedStatus != null)
                {
                    var oldStatus = task.Status;
                    var statusWritten = false;
                    if (canChangeStatusToClosed && selectedStatus == PunchStatus.Closed)
                    {
                        tx.Set(task, x => x.Status, (PunchStatus) selectedStatus);
                        statusWritten = true;
                    }
                    else if (canChangeStatusOtherThanClosed && selectedStatus != PunchStatus.Closed)
                    {
                        tx.Set(task, x => x.Status, (PunchStatus) selectedStatus);
                        statusWritten = true;
                    }

                    // When the status was written, ClosedDate is set to the current UTC time if the
                    // new status is Closed. It is cleared to null when a task that was Closed gets
                    // another status.
                    var punchWasClosed = oldStatus == PunchStatus.Closed;
                    var punchIsClosed = selectedStatus == PunchStatus.Closed;
                    if (statusWritten && (punchWasClosed || punchIsClosed))
                    {
                        var time = punchIsClosed ? DateTime.UtcNow : (DateTime?) null;
                        tx.Set(task, x => x.ClosedDate, time);
                    }
                }

                // assignees edits performed here not in the batch edit,
                // because creating new user objects in a batch edit screws
                // with the tx's concurrency detection + rolls back changes
                var resolvedWatchers = selectedWatchers
                    .Select(x => x.Assignable)
                    .Where(x => x != null)
                    .Select(x => new EntityIdentifier(x))
                    .ToArray();
                var oldWatchers = task.Watchers;
                var newWatchers = oldWatchers.Concat(resolvedWatchers).Distinct();

                if (stopWatchingIsSelected)
                {
                    newWatchers = newWatchers.Where(x => x.Uid != task.Project.DataModel.LoggedInUser.Uid);
                }

                var resolvedNewWatchers = newWatchers.ToArray();

                // Every non-status field, including stamp, dates, type and root cause, is written
                // only for tasks with Edit permission.
                if (canEdit)
                {
                    // Title and description are written trimmed, and only when non-blank.
                    if (!string.IsNullOrWhiteSpace(selectedTitle))
                        tx.Set(task, x => x.Title, selectedTitle.Trim());
                    if (!string.IsNullOrWhiteSpace(selectedDescription))
                        tx.Set(task, x => x.Description, selectedDescription.Trim());
                    if (selectedList != null) tx.Set(task, x => x.IssueList, selectedList as IssueList);
                    // The unassignedRoom entry clears the room. A picked room takes precedence
                    // over typed text, and typed text is trimmed.
                    if (selectedRoom != null)
                    {
                        if (selectedRoom == unassignedRoom)
                        {
                            tx.Set(task, x => x.Room, null);
                        }
                        else
                        {
                            tx.Set(task, x => x.Room, selectedRoom.RoomName);
                        }
                    }
                    else if (!string.IsNullOrWhiteSpace(newRoomValue))
                    {
                        tx.Set(task, x => x.Room, newRoomValue.Trim());
                    }

                    // The Unassigned entry anywhere among the picked assignees clears all
                    // assignees. Otherwise the picked assignables replace the current ones.
                    if (selectedAssignees.Length > 0)
                    {
                        if (selectedAssignees.Any(x => x == AssignableViewModel.UnassignedAssignableViewModel))
                        {
                            task.ChangeAssigneesAndWatchers(tx, new EntityIdentifier[] { }, resolvedNewWatchers);
                        }
                        else
                        {
                            task.ChangeAssigneesAndWatchers(
                                tx,
                                selectedAssignees
                                    .Select(x => x.Assignable)
                                    .Where(x => x != null)
                                    .ToArray(), resolvedNewWatchers);
                        }
                    }

                    if (selectedCategory != null)
                        tx.Set(task, x => x.Category, selectedCategory.Abbreviation);
                    // costs and schedule impact flags are not assignable in UI atm,
                    // so they should only be in tx when some scalars are set

                    if (hasScheduleImpact)
                        tx.Set(task, x => x.HasScheduleImpact, hasScheduleImpact);
                    if (scheduleImpactMillis != null)
                        tx.Set(task, x => x.ScheduleImpactMilliseconds, scheduleImpactMillis);

                    if (hasCostImpact)
                        tx.Set(task, x => x.HasCostImpact, hasCostImpact);
                    if (costImpactDollars != null)
                        tx.Set(task, x => x.CostImpactDollars, costImpactDollars);

                    // Places, moves or removes the task's stamp, depending on which delegate the
                    // sheet selection stored.
                    editStamp?.Invoke(tx, task);

                    // A comparison with a null date is false, so unset dates are never written.
                    // Dates earlier than MinAllowedDate are also skipped.
                    if (startDate >= Converters.MinAllowedDate)
                        tx.Set(task, x => x.StartDate, startDate);

                    if (dueDate >= Converters.MinAllowedDate)
                        tx.Set(task, x => x.DueDate, dueDate);

                    if (selectedType != null) tx.Set(task, x => x.TypeId, selectedType.TypeId);

                    // The bulk-remove entry clears the root cause. Any other entry is matched by
                    // Uid within the task's own project and skipped if no match is found.
                    if (selectedRootCause != null)
                    {
                        if (selectedRootCause == RootCauseViewModel.BulkRemoveRootCause)
                        {
                            tx.Set(task, x => x.RootCause, null);
                        }
                        else
                        {
                            var rootCause = task.Project.RootCauses.FirstOrDefault(x => x.Uid == selectedRootCause.Uid);
                            if (rootCause != null)
                            {
                                tx.Set(task, x => x.RootCause, rootCause);
                            }
                        }
                    }
                }

                // this overrides the scalar assignment above, iff selectedWatchers is not empty
                if (selectedWatchers.Length > 0 || stopWatchingIsSelected)
                {
                    task.ChangeWatchers(tx, resolvedNewWatchers);
                }
            }
        }

        /// <summary>
        /// Returns every edit field to its unset state, which brings the pending count back to
        /// zero. Selected, SheetList and the derived lists are left as they are.
        /// </summary>
        private void ClearImpl()
        {
            SelectedAssignees.Clear();
            SelectedWatchers.Clear();
            StopWatchingIsSelected = false;
            SelectedCategory = null;
            SelectedStatus = null;
            SelectedList = null;
            SelectedTitle = null;
            SelectedDescription = null;
            SelectedSheet = null;
            PotentialSheet = null;
            SelectedRoom = null;
            NewRoomValue = null;
            // Clears any pending stamp action. Resetting SelectedSheet above also triggers
            // AttemptSheetAssociationImpl, which clears it through the null case.
            editStamp = null;

            CostImpact.HasValue = false;
            CostImpact.Value = null;
            ScheduleImpact.HasValue = false;
            ScheduleImpact.Value = null;
            StartDate = null;
            DueDate = null;
            SelectedType = null;
            SelectedRootCause = null;
        }
        #endregion

        /// <summary>
        /// Returns a copy of the current selection snapshot, so callers cannot change Selected.
        /// </summary>
        public Punch[] GetSelectedTasks()
        {
            return Selected.ToArray();
        }

        /// <summary>
        /// Sets editStamp according to the picked sheet. Null cancels any stamp action, the remove
        /// entry removes each task's active stamp, and a real sheet opens for placement with a
        /// callback.
        /// </summary>
        private void AttemptSheetAssociationImpl()
        {
            if (SelectedSheet == null)
            {
                editStamp = null;
                return;
            }

            if (SelectedSheet == HistorySetViewModel.RemoveStampsDropdownItem)
            {
                editStamp = (tx, task) => { task.RemoveActiveStamp(tx, application.Events, area); };
                return;
            }

            // MoveCount is the whole selection size when any task is already placed, and 0
            // otherwise. The callback stores createStamp when placement succeeds. When it does
            // not, it clears SelectedSheet and PotentialSheet, which also drops any stored stamp
            // action.
            var callback = new PlaceStampCallback
            {
                MoveCount = Selected.Any(x => x.IsStampBased) ? Selected.Count : 0,
                SaveAction = (placed, createStamp) =>
                {
                    if (placed)
                    {
                        editStamp = createStamp;
                    }
                    else
                    {
                        SelectedSheet = null;
                        PotentialSheet = null;
                    }
                }
            };

            // The navigation source follows the application area; any area other than TaskLog is
            // reported as Search.
            var source = area == ApplicationArea.TaskLog ? NavigationSource.TaskLog : NavigationSource.Search;

            var sheetUid = SelectedSheet.HistorySet.Current.Uid;
            openSheetAction(sheetUid, source, callback);

            // The selection event fires right after the sheet is opened, before the placement
            // callback reports whether a stamp was placed.
            application.Events.TasksSheetSelected.Fire(new TaskLogAddSheetArgs(area, sheetUid, Selected.Count));
        }
    }
}
