/*
 * Drives a task log screen for one project. It filters the project's active tasks through a filter
 * view model and keeps the project's issue lists in sorted order, with the All and Unlisted lists
 * placed first. It also tracks which task rows the user has checked, for select-all and for
 * export. Reactive pipelines set up in the constructor recompute the visible tasks, the empty-list
 * text, which buttons show for each tab, and the three-state all-checked value. Two flags,
 * isChangingList and isChangingFilterList, stop a change to the selected list and a change to the
 * filter's lists from re-triggering each other. The create, rename and delete commands await
 * injected dialog delegates, check permission again after the dialog returns, and fire events on
 * the shared events object.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Library.Properties;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.Comparers;
using DordeTor.Library.ViewModels;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Library.ViewModels.Detail.StaplePacks;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using SexyInject;
using Unit = System.Reactive.Unit;

namespace DordeTor.Library.Feature.Collaboration.Tasks.ViewModels
{
    public class TaskLogViewModel : BaseViewModel, IOnDemandImageDeployerContainer
    {
        #region Private fields

        /// <summary>
        /// Reached only through wrapper lambdas handed to the share view model, so those lambdas
        /// call whichever delegate this field holds at the time of the call.
        /// </summary>
        private Action<string> showToast;
        private Action<string, string> showFileDownloadedToast;

        /// <summary>
        /// Set this to true to prevent triggering the selected FilterList
        /// </summary>
        private bool isChangingFilterList;

        /// <summary>
        /// Set this to true to disable event handlers on the filter list
        /// </summary>
        private bool isChangingList;

        /// <summary>
        /// Taken from application.Events in the constructor; every event this view model fires goes
        /// through it.
        /// </summary>
        private readonly DordeTorEvents events;
        /// <summary>
        /// The three IOnDemandImageDeployerContainer members forward straight to this container
        /// without a null check.
        /// </summary>
        private readonly AssignableOnDemandImageDeployerContainer onDemandImageDeployerContainer;

        /// <summary>
        /// NetworkStatus -- if available in this context
        /// </summary>
        private readonly INetworkStatus networkStatus;

        /// <summary>
        /// Awaited dialog delegates: create gets the existing list names and yields a name; rename
        /// also gets the current name; delete gets the list name and yields whether to delete.
        /// </summary>
        private readonly CreateTaskListDialog createTaskListDialog;
        private readonly EditTaskListNameDialog editTaskListNameDialog;
        private readonly DeleteTaskListDialog deleteTaskListDialog;

        #endregion

        #region Public properties

        /// <summary>
        /// The project's tasks without pending or archived ones, kept only where Filter.Accept
        /// passes; stays null when the project is null.
        /// </summary>
        public SchedulerCollection<Punch> Tasks { get; }

        public Project Project { get; }

        public TaskLogFilterViewModel Filter { get; }

        public StaplePackDetailViewModel Share { get; }
        public ExportTaskLogOptionsViewModel ShareOptions { get; }

        /// <summary>
        /// Rows the user has checked; export uses them when there are any, and their count is
        /// copied into SelectedRowsCount by SelectedRows_CollectionChanged.
        /// </summary>
        public ObservableCollectionEx<Punch> SelectedRows { get; }

        /// <summary>
        /// Same collection as project.AllTaskLists; its count feeds ShowAddNewListGrid.
        /// </summary>
        public DerivedCollection<ITaskList> TaskLists { get; }

        /// <summary>
        /// Project issue lists wrapped in TaskListItemViewModel, ordered by name with
        /// NaturalSortComparer ignoring case, with the All and Unlisted entries prefixed ahead of
        /// them.
        /// </summary>
        public DerivedCollection<TaskListItemViewModel> OrderedTaskLists { get; }

        public DerivedCollection<IRootCauseItem> RootCauseItems { get; }

        /// <summary>
        /// True if the <see cref="TaskLogView"/> tab is selected.
        /// </summary>
        [Reactive] public bool IsTabOpen { get; set; }

        /// <summary>
        /// <inheritdoc cref="IssueList"/>
        /// </summary>
        [Reactive] public TaskListItemViewModel SelectedTaskList { get; set; }

        [Reactive] public int SelectedRowsCount { get; private set; }
        [Reactive] public bool CanModifyTaskLists { get; private set; }
        [Reactive] public bool CanModifyStampDefinitions { get; private set; }
        [Reactive] public bool CanAddSheetlessTasks { get; private set; }
        [Reactive] public string EmptyListTitle { get; private set; }
        [Reactive] public string EmptyListCaption { get; private set; }

        /// <summary>
        /// Target of the rename and delete commands when ShowEditListName is false.
        /// </summary>
        [Reactive] public ITaskList SelectedTaskListRow { get; set; }
        [Reactive] public TaskLogTab SelectedTab { get; set; }

        [Reactive] public bool IsNetworkAvailable { get; private set; }

        /// <summary>
        /// Picks the selection context (data grid or combo box) reported with the TaskListSelected
        /// event.
        /// </summary>
        public bool SelectedTaskListFromDataGrid { get; set; }

        #endregion

        /// <summary>
        /// Fired from SelectedRows_CollectionChanged; for removals, only under the conditions
        /// worked out there.
        /// </summary>
        public DordeTorEvent SelectionChangedEvent { get; } = new DordeTorEvent();

        #region Observable as property helpers

        /// <summary>
        /// Three states: true when every visible task is checked, false when none are or there are
        /// no tasks, null for a partial selection.
        /// </summary>
        [ObservableAsProperty] public bool? AreAllChecked { get; }
        /// <summary>
        /// Chooses the list the rename and delete commands act on: the selected combo-box list when
        /// true, SelectedTaskListRow otherwise.
        /// </summary>
        [ObservableAsProperty] public bool ShowEditListName { get; }
        [ObservableAsProperty] public bool IsListEmpty { get; }
        /// <summary>
        /// True only on the Overview tab while TaskLists has at most two entries.
        /// </summary>
        [ObservableAsProperty] public bool ShowAddNewListGrid { get; }
        [Reactive] public bool ShowNewTaskButton { get; private set; }
        [Reactive] public bool ShowEditTaskListsButton { get; private set; }
        [Reactive] public bool ShowImportTasksButton { get; private set; }
        [ObservableAsProperty] public bool ShowImportTasksFeatureTip { get; }
        [Reactive] public bool ShowCreateListButton { get; private set; }
        [Reactive] public bool ShowCreateRootCauseItemButton { get; private set; }
        [Reactive] public bool ShowTabsSeparator { get; private set; }

        #endregion

        #region Commands

        public ReactiveCommand<Unit, Unit> CreateList { get; }
        public ReactiveCommand<Unit, Unit> EditListName { get; }
        public ReactiveCommand<Unit, Unit> DeleteList { get; }
        public ReactiveCommand<Unit, Unit> DismissImportTasksFeatureTip { get; }

        #endregion

        #region Constructors

        /// <summary>
        /// Optional parameters are supplied by injection. application is dereferenced on the first
        /// line, so it must not be null. settings, networkStatus and both factories are used only
        /// when project is not null.
        /// </summary>
        public TaskLogViewModel(Project project,
            Action showReportGeneratingDrawer,
            Action<string> showToast,
            Action<string, string> showFileDownloadedToast,
            IApplication application = null,
            ISettings settings = null,
            AssignableOnDemandImageDeployerContainer onDemandImageDeployerContainer = null,
            INetworkStatus networkStatus = null,
            CreateTaskListDialog createTaskListDialog = null,
            EditTaskListNameDialog editTaskListNameDialog = null,
            DeleteTaskListDialog deleteTaskListDialog = null,
            Constructor<ExportTaskLogOptionsViewModel> exportOptionsFactory = null,
            Constructor<StaplePackDetailViewModel> exportStaplePackFactory = null)
        {
            Project = project;
            events = application.Events;
            this.onDemandImageDeployerContainer = onDemandImageDeployerContainer;
            this.networkStatus = networkStatus;
            this.createTaskListDialog = createTaskListDialog;
            this.editTaskListNameDialog = editTaskListNameDialog;
            this.deleteTaskListDialog = deleteTaskListDialog;
            this.showToast = showToast;
            this.showFileDownloadedToast = showFileDownloadedToast;

            SelectedRows = new ObservableCollectionEx<Punch>();
            // The filter is disposed with this view model. The removal action added below detaches
            // the handler on disposal.
            Filter = new TaskLogFilterViewModel(project, events).AddTo(disposables);
            Filter.SelectedLists.CollectionChanged += SelectedListFilters_Changed;

            disposables.Add(() => Filter.SelectedLists.CollectionChanged -= SelectedListFilters_Changed);

            // The commands are created before the project check, so they exist even when there is
            // no project.
            CreateList = ReactiveCommandEx.CreateFromTask(CreateListImpl);
            EditListName = ReactiveCommandEx.CreateFromTask(EditListNameImpl);
            DeleteList = ReactiveCommandEx.CreateFromTask(DeleteListImpl);
            DismissImportTasksFeatureTip = ReactiveCommandEx.Create(() =>
            {
                // Executing this command also pushes a value into the feature-tip pipeline, which
                // then reads the saved flag and hides the tip.
                settings.HasDismissedImportTasksFeatureTip = true;
                settings.Save();
            });

            // With a null project everything below is skipped, leaving Tasks, TaskLists,
            // OrderedTaskLists, RootCauseItems, ShareOptions and Share null.
            if (project is not null)
            {
                CanModifyTaskLists = Project.IsActionAllowed(PermissionType.TaskListUpdate);
                SetCanModifyStampDefinitions();
                SetCanAddSheetlessTasks();

                // Throttle lets only the last FilterUpdated of a burst through, once
                // TypingDebounce has passed with no newer one. Each subscriber to this cold
                // observable attaches its own handler.
                var fromFilterUpdated = Observable.FromEventPattern(h => Filter.FilterUpdated += h,
                    h => Filter.FilterUpdated -= h).ToUnit()
                    .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler);

                // On every collection change, and once at start, this re-subscribes to the merged
                // property changes of the tasks currently in the collection. Switch drops the
                // subscriptions to the previous set, so removed tasks stop triggering a refilter.
                var fromTaskPropertyChanged = project.TasksWithoutPendingOrArchived.Changed()
                    .StartWith(Unit.Default)
                    .Select(_ =>
                        project.TasksWithoutPendingOrArchived.Select(task => task.PropertyChangedObservable()).Merge())
                    .Switch()
                    .ToUnit()
                    .Throttle(Constants.TaskPropertyChangeDebounce, RxApp.MainThreadScheduler);

                // Refilters on either throttled source and delivers the changes on the main
                // thread.
                Tasks = project.TasksWithoutPendingOrArchived.DeriveFilter(x => Filter.Accept(x), refilter: Observable.Merge(
                        fromFilterUpdated,
                        fromTaskPropertyChanged))
                    .ChainSchedule(RxApp.MainThreadScheduler)
                    .AddTo(disposables);

                TaskLists = project.AllTaskLists;

                RootCauseItems = project.RootCauseCategories.DeriveProjection<RootCauseCategory, IRootCauseItem>(x => x)
                    .ChainOrder(x => x.Name)
                    .ChainSchedule(RxApp.MainThreadScheduler)
                    .AddTo(disposables);

                // The prefixed wrappers are built once, so All and Unlisted stay in front whatever
                // the sort order of the rest.
                OrderedTaskLists = project.IssueLists.DeriveProjection(x => new TaskListItemViewModel(x))
                    .ChainOrder(new NaturalSortComparer<TaskListItemViewModel>(x => x.Name, StringComparer.InvariantCultureIgnoreCase))
                    .ChainPrefixes(
                        new TaskListItemViewModel(project.TaskListAll),
                        new TaskListItemViewModel(project.TaskListUnlisted))
                    .AddTo(disposables);

                // Compares against a freshly built wrapper, so the match depends on how
                // TaskListItemViewModel defines ==. Single throws if no entry, or more than one,
                // matches.
                SelectedTaskList = OrderedTaskLists?.Single(x => x == new TaskListItemViewModel(project.TaskListAll));

                // The export reads checked rows when any exist and all visible tasks otherwise;
                // this merged stream tells it when to read again.
                var tasksToExportChanged = Observable.Merge(Tasks.Changed(), SelectedRows.Changed());
                ShareOptions = exportOptionsFactory(_ => new ExportTaskLogOptionsViewModel(() =>
                    SelectedRows.Any() ? SelectedRows.ToArray() : Tasks.ToArray(),
                    tasksToExportChanged, showReportGeneratingDrawer, project.LoggedInProjectUser.Uid));
                Share = exportStaplePackFactory(_ => new StaplePackDetailViewModel(project, ShareOptions,
                    toast => this.showToast(toast),
                    (message, path) => this.showFileDownloadedToast(message, path)));

                // When the filter changes on the Overview tab and it has criteria or search text,
                // one of two things happens. If All is already selected, the tab switches to
                // Tasks. Otherwise All gets selected, and the SelectedTaskList subscription below
                // then switches the tab to Tasks.
                fromFilterUpdated.ObserveOn(RxApp.MainThreadScheduler).Subscribe(_ =>
                {
                    // Select the All list if we're filtering and not already selecting All. Passing a filter for a
                    // list/root cause and clearing the filter afterwards leaves you on an empty list without All selected.
                    if (SelectedTab == TaskLogTab.Overview && (!Filter.IsEmptyFilter || !string.IsNullOrEmpty(Filter.SearchText)))
                    {
                        var allList = OrderedTaskLists?.Single(y => y == new TaskListItemViewModel(project.TaskListAll));
                        if (SelectedTaskList == allList)
                        {
                            SelectedTab = TaskLogTab.Tasks;
                        }
                        else
                        {
                            SelectedTaskList = allList;
                        }
                    }
                });

                // Unless the change comes from SelectedListFilters_Changed, this fires
                // TaskListSelected (only while the tab is open) and clears the filter lists and
                // checked rows. It then adds the chosen list to the filter, except for All, which
                // means no list restriction.
                this.WhenAnyValueNotNull(x => x.SelectedTaskList).ObserveOn(RxApp.MainThreadScheduler)
                    .Subscribe(selectedList =>
                {
                    if (!isChangingFilterList)
                    {
                        // While this flag is set, SelectedListFilters_Changed ignores the
                        // CollectionChanged events raised by the clear and add below.
                        isChangingList = true;
                        if (IsTabOpen)
                        {
                            var context = SelectedTaskListFromDataGrid
                                ? TaskListSelectionContext.DataGridList
                                : TaskListSelectionContext.ComboBoxList;
                            events.TaskListSelected.Fire(new TaskListSelectedEventArgs(SelectedTaskList.TaskList,
                                context));
                        }
                        Filter.SelectedLists.ClearIfNotEmpty();
                        SelectedRows.ClearIfNotEmpty();
                        if (selectedList.TaskList != Project.TaskListAll)
                        {
                            Filter.SelectedLists.Add(selectedList.TaskList);
                        }

                        isChangingList = false;
                    }
                    // Runs even when the change came from the filter side, so any list selection
                    // lands on the Tasks tab; the permission is also read again here.
                    SelectedTab = TaskLogTab.Tasks;
                    CanModifyTaskLists = Project.IsActionAllowed(PermissionType.TaskListUpdate);
                }).AddTo(disposables);

                // The overview-viewed event fires only while the task log tab itself is open.
                this.WhenChanged(x => x.SelectedTab)
                    .Where(x => IsTabOpen && x == TaskLogTab.Overview)
                    .Subscribe(_ => events.TasksOverviewViewed.Fire())
                    .AddTo(disposables);

                // CanModifyTaskLists is read only when the tab changes, so a permission change
                // alone does not update ShowCreateListButton.
                this.WhenChanged(x => x.SelectedTab).Subscribe(tab =>
                {
                    ShowNewTaskButton = tab == TaskLogTab.Tasks && project.IsActionAllowed(PermissionType.TaskNoAnnotationCreate);
                    ShowImportTasksButton = tab == TaskLogTab.Tasks && project.IsActionAllowed(PermissionType.TaskNoAnnotationCreate);
                    ShowCreateListButton = tab == TaskLogTab.Overview && CanModifyTaskLists;
                    ShowEditTaskListsButton = tab != TaskLogTab.RootCause;
                    ShowTabsSeparator = tab == TaskLogTab.RootCause;
                    ShowCreateRootCauseItemButton = tab == TaskLogTab.RootCause;
                }).AddTo(disposables);

                var listChanged = Observable.FromEventPattern<NotifyCollectionChangedEventHandler, NotifyCollectionChangedEventArgs>(
                    h => TaskLists.CollectionChanged += h,
                    h => TaskLists.CollectionChanged -= h).ToUnit();

                // Recomputed on tab changes and on list collection changes. For example, with two
                // lists on Overview it yields true; with three it yields false.
                Observable.Merge(this.WhenAnyValue(x => x.SelectedTab).ToUnit(), listChanged)
                    .Select(_ => SelectedTab == TaskLogTab.Overview && TaskLists.Count <= 2)
                    .ToPropertyEx(this, x => x.ShowAddNewListGrid, initialValue: false)
                    .AddTo(disposables);

                // Recomputed when the visible tasks, the selected list's Punches, the filter, the
                // tab or the selected list change. It is true only on the Tasks tab when the
                // selected list's Punches count is 0. A null list gives null == 0, which is false.
                Observable.Merge(
                        this.WhenAnyValue(x => x.Tasks)
                            .Select(tasks => tasks?.Changed() ?? Observable.Empty<Unit>())
                            .Switch(),
                        this.WhenAnyValue(x => x.SelectedTaskList)
                            .Select(x => x?.TaskList?.Punches?.Changed() ?? Observable.Empty<Unit>())
                            .Switch(),
                        fromFilterUpdated,
                        this.WhenAnyValue(x => x.SelectedTab).ToUnit(),
                        this.WhenAnyValue(x => x.SelectedTaskList).ToUnit()
                    )
                    .Select(_ => SelectedTab == TaskLogTab.Tasks &&
                                 SelectedTaskList?.TaskList?.Punches?.Count == 0)
                    .Do(isEmpty =>
                    {
                        // When the list is not empty, the previous title and caption are left as
                        // they are.
                        if (!isEmpty)
                        {
                            return;
                        }

                        var selectedTaskListName = SelectedTaskList?.TaskList?.Name ?? string.Empty;
                        // Virtual lists and unnamed lists get the generic text; named lists get
                        // text formatted with their name.
                        if (SelectedTaskList?.TaskList is VirtualTaskList || string.IsNullOrEmpty(selectedTaskListName))
                        {
                            EmptyListTitle = Localization.Resources.EmptyIssueListTitle;
                            EmptyListCaption = Localization.Resources.EmptyIssueListCaption;
                        }
                        else
                        {
                            EmptyListTitle =
                                string.Format(Localization.Resources.EmptyIssueListTitleFormat, selectedTaskListName);
                            EmptyListCaption =
                                string.Format(Localization.Resources.EmptyIssueListCaptionFormat, selectedTaskListName);
                        }
                    })
                    .ToPropertyEx(this, x => x.IsListEmpty, initialValue: false)
                    .AddTo(disposables);

                Filter.CheckExisting(Project.TasksWithoutPendingOrArchived);

                // Tasks is null only without a project, and this code runs only with one, so the
                // guard falls through to Tasks.Changed().
                var toAllCheckedInput = Observable.Merge(
                    this.WhenAnyValue(x => x.SelectedRowsCount).ToUnit(),
                    this.WhenAnyValue(x => x.SelectedTaskList).ToUnit(),
                    Tasks is null ? Observable.Empty<Unit>() : Tasks.Changed()
                );

                toAllCheckedInput.Select(_ => AllAreCheckedImpl())
                    .ToPropertyEx(this, x => x.AreAllChecked, initialValue: false)
                    .AddTo(disposables);

                // Shows the tip only while the import button is shown and the tip has not been
                // dismissed in settings.
                Observable.Merge(
                        this.WhenAnyValue(x => x.ShowImportTasksButton).ToUnit(),
                        DismissImportTasksFeatureTip
                    )
                    .Select(_ => ShowImportTasksButton && !settings.HasDismissedImportTasksFeatureTip)
                    .ToPropertyEx(this, x => x.ShowImportTasksFeatureTip, initialValue: false)
                    .AddTo(disposables);

                networkStatus.WhenAnyValue(x => x.IsAvailable).ObserveOn(RxApp.MainThreadScheduler).Subscribe(x =>
                    IsNetworkAvailable = x).AddTo(disposables);
            }

            // Attached outside the project check, so the checked-row count and selection events
            // work even without a project.
            SelectedRows.CollectionChanged += SelectedRows_CollectionChanged;
            disposables.Add(() => SelectedRows.CollectionChanged -= SelectedRows_CollectionChanged);
        }

        #endregion

        /// <summary>
        /// Public so permissions can be read again after the constructor.
        /// </summary>
        public void SetCanModifyStampDefinitions()
        {
            CanModifyStampDefinitions = Project.IsActionAllowed(PermissionType.StampsUpdate);
        }

        public void SetCanAddSheetlessTasks()
        {
            CanAddSheetlessTasks = Project.IsActionAllowed(PermissionType.TaskNoAnnotationCreate);
        }

        /// <summary>
        /// Fires Shown, then awaits the dialog with all existing names and checks permission again
        /// once it returns. It creates nothing for an empty name, without permission, or for a name
        /// equal to the selected list's name. Otherwise a single Edit transaction creates an
        /// IssueList with a new GUID and UTC timestamps and adds it to IssueLists, which then
        /// appears in OrderedTaskLists through the projection.
        /// </summary>
        private async Task CreateListImpl()
        {
            events.Dialogs.CreateTaskList.Shown.Fire(ApplicationArea.TaskLog, null);
            var listName = await this.createTaskListDialog(GetTaskListNames());
            CanModifyTaskLists = Project.IsActionAllowed(PermissionType.TaskListUpdate);
            if (!string.IsNullOrEmpty(listName) && CanModifyTaskLists && listName != this.SelectedTaskList.Name)
            {
                this.Project.Edit(tx =>
                {
                    var newList = tx.Create<IssueList>(this.Project);
                    tx.Set(newList, x => x.Uid, Guid.NewGuid().ToString());
                    tx.Set(newList, x => x.Name, listName);
                    tx.Set(newList, x => x.CreatedDate, DateTime.UtcNow);
                    tx.Set(newList, x => x.UserCreatedDate, DateTime.UtcNow);
                    tx.Set(newList, x => x.UpdatedDate, DateTime.UtcNow);
                    tx.Set(newList, x => x.CreatedByUid, this.Project.DataModel.LoggedInUser.Uid);
                    tx.Set(newList, x => x.UpdatedByUid, this.Project.DataModel.LoggedInUser.Uid);
                    tx.Add(this.Project, x => x.IssueLists, newList);
                });

                events.Dialogs.CreateTaskList.Committed.Fire(ApplicationArea.TaskLog, listName);
            }
        }

        /// <summary>
        /// Returns silently unless the target is an IssueList, so virtual lists cannot be renamed.
        /// The dialog gets the other lists' names, excluding this one. An unchanged name commits
        /// nothing. The empty-list text is set here because the IsListEmpty pipeline does not react
        /// to a rename.
        /// </summary>
        private async Task EditListNameImpl()
        {
            if (!((this.ShowEditListName ? this.SelectedTaskList?.TaskList : this.SelectedTaskListRow) is IssueList
                taskList))
            {
                return;
            }

            events.Dialogs.EditTaskList.Shown.Fire(ApplicationArea.TaskLog, taskList);
            var listName = await this.editTaskListNameDialog(GetTaskListNames(taskList), taskList.Name);
            CanModifyTaskLists = Project.IsActionAllowed(PermissionType.TaskListUpdate);
            if (!string.IsNullOrEmpty(listName) && CanModifyTaskLists && listName != taskList.Name)
            {
                this.Project.Edit(tx => tx.Set(taskList, x => x.Name, listName));
                EmptyListTitle = string.Format(Localization.Resources.EmptyIssueListTitleFormat, listName);
                EmptyListCaption = string.Format(Localization.Resources.EmptyIssueListCaptionFormat, listName);
                events.Dialogs.EditTaskList.Committed.Fire(ApplicationArea.TaskLog, taskList);
            }
        }

        /// <summary>
        /// Returns silently unless the target is an IssueList. Both a declined dialog and a lost
        /// permission fire Cancelled rather than Committed.
        /// </summary>
        private async Task DeleteListImpl()
        {
            if (!((this.ShowEditListName ? this.SelectedTaskList?.TaskList : this.SelectedTaskListRow) is IssueList
                taskList))
            {
                return;
            }

            events.Dialogs.DeleteTaskList.Shown.Fire(ApplicationArea.TaskLog, taskList);
            var shouldDelete = await this.deleteTaskListDialog(taskList.Name);
            CanModifyTaskLists = Project.IsActionAllowed(PermissionType.TaskListUpdate);
            if (shouldDelete && CanModifyTaskLists)
            {
                taskList.Project.Edit(tx => taskList.Delete(tx));
                events.Dialogs.DeleteTaskList.Committed.Fire(ApplicationArea.TaskLog, taskList);
            }
            else
            {
                events.Dialogs.DeleteTaskList.Cancelled.Fire(ApplicationArea.TaskLog, taskList);
            }
        }

        /// <summary>
        /// Creates the category with a new GUID and adds it to the project inside one transaction;
        /// EntityCreated fires from within the transaction lambda. The name is used as given.
        /// </summary>
        public void CreateRootCauseCategory(string categoryName)
        {
            Project.Edit(tx =>
            {
                var rootCauseCategory = tx.Create<RootCauseCategory>(this.Project);
                tx.Set(rootCauseCategory, x => x.Uid, Guid.NewGuid().ToString());
                tx.Set(rootCauseCategory, x => x.Name, categoryName);
                tx.Add(this.Project, x => x.RootCauseCategories, rootCauseCategory);

                events.EntityCreated.Fire(rootCauseCategory, ApplicationArea.RootCauseLog);
            });
        }

        /// <summary>
        /// The count is updated first, so events and bindings see the new value.
        /// </summary>
        private void SelectedRows_CollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            SelectedRowsCount = SelectedRows.Count;
            switch (args.Action)
            {
                // Add, Replace and Reset report the whole current selection, not just the change.
                // A Reset to empty reports nothing here; Move is not handled.
                case NotifyCollectionChangedAction.Add:
                case NotifyCollectionChangedAction.Replace:
                case NotifyCollectionChangedAction.Reset:
                    if (SelectedRowsCount > 0)
                    {
                        events.EntitiesSelected.Fire(new EntitySelectedEventArgs<Punch>(SelectedRows.ToArray(),
                            ApplicationArea.TaskLog));
                    }

                    break;
                // Reports only the removed items, together with the number of rows that remain
                // checked.
                case NotifyCollectionChangedAction.Remove:
                    events.EntitiesDeselected.Fire(new EntityDeselectedEventArgs<Punch>(
                        args.OldItems.Cast<Punch>().ToArray(), ApplicationArea.TaskLog, SelectedRowsCount));
                    break;
            }

            var isTaskSelectionChanged = true;
            // A removal counts as a selection change if any removed task has left the project's
            // active tasks, or if every removed task is still visible. Example: unchecking a
            // visible row gives true. Unchecking a row that is still in the project but hidden by
            // the filter gives neither, so no event fires.
            if (args.Action == NotifyCollectionChangedAction.Remove)
            {
                var shouldFireSelectionChangedEvent = !args.OldItems.Cast<Punch>().All(x => Project.TasksWithoutPendingOrArchived.Contains(x));
                var shouldFireTaskSelectionChangedEvent = args.OldItems.Cast<Punch>().All(x => Tasks.Contains(x));
                isTaskSelectionChanged = shouldFireSelectionChangedEvent || shouldFireTaskSelectionChangedEvent;
            }
            if (isTaskSelectionChanged)
            {
                SelectionChangedEvent?.Fire();
            }
        }

        /// <summary>
        /// When the filter's lists change from outside SelectedTaskList, All is selected if the
        /// filter has no lists or a list other than All is selected. The flag makes the
        /// SelectedTaskList subscription skip its filter reset. Example: All is selected and the
        /// filter gains a list, so nothing changes; list B is selected, so All gets selected.
        /// </summary>
        private void SelectedListFilters_Changed(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!isChangingList)
            {
                isChangingFilterList = true;
                if (!Filter.SelectedLists.Any() || SelectedTaskList.TaskList != Project.TaskListAll)
                {
                    SelectedTaskList = OrderedTaskLists.Single(x =>
                        x.TaskList == Project.TaskListAll);
                }

                isChangingFilterList = false;
            }
        }

        /// <summary>
        /// Compares counts, not identities. With 5 tasks, 2 checked gives null, 5 checked gives
        /// true, and 0 checked gives false.
        /// </summary>
        private bool? AllAreCheckedImpl()
        {
            if (SelectedRows.Count > 0 && Tasks.Count != SelectedRows.Count)
            {
                return null;
            }

            // Any non-zero selection that reaches here equals the task count, so the comparison
            // yields true; -1 only guards a null Tasks.
            return Tasks?.Count == 0 || SelectedRows.Count == 0 ? false : (Tasks?.Count ?? -1) == SelectedRows.Count;
        }

        /// <summary>
        /// Names of the project's real issue lists, optionally excluding one, for the name dialogs'
        /// duplicate checks.
        /// </summary>
        public List<string> GetTaskListNames(ITaskList excludedTaskList = null)
        {
            return this.Project.IssueLists.Where(x => x != excludedTaskList).Select(x => x.Name).ToList();
        }

        /// <summary>
        /// Acts as a toggle. A partial selection (null) counts as false, so it selects every
        /// visible task rather than clearing.
        /// </summary>
        public void SelectAll()
        {
            if (AreAllChecked.GetValueOrDefault())
            {
                SelectedRows.Clear();
                events.TaskLogDeselectAll.Fire();
            }
            else
            {
                SelectedRows.Set(Tasks);
                events.TaskLogSelectAll.Fire();
            }
        }

        /// <summary>
        /// Reports the default list type when no list is selected.
        /// </summary>
        public void SortChanged(ListIdentifier list, string column, ListSortDirection direction)
        {
            events.ListSorted.Fire(new ListSortedEventArgs(
                list, this.SelectedTaskList?.TaskList?.ListType ?? default, column, direction));
        }
        public Task<string> Prioritize(object item, System.Action<bool> isDeploying, bool useThumbnail, bool addToQueue = false) => onDemandImageDeployerContainer.Prioritize(item, isDeploying, useThumbnail, addToQueue);

        public Task Deprioritize(object item, bool useThumbnail) => onDemandImageDeployerContainer.Deprioritize(item, useThumbnail);

        public Resources.IResource ItemResource(object item, bool thumbnail = true) => onDemandImageDeployerContainer.ItemResource(item, thumbnail);
    }
}
