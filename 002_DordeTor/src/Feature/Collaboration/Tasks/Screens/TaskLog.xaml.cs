/*
 * Code-behind for the task log screen. It builds the TaskLogViewModel, binds the task grid, the
 * list overview, the filter, share and root-cause controls to it, and turns clicks, selection
 * changes, sorting and clipboard copies into view-model calls, drawer toggles and dialogs. The
 * view model's SelectedRows collection is the shared state: the drawer manager, the multi-edit
 * view model and the report wizard all read it, and tab switches and the Escape key clear it. A
 * TaskLogDrawerManager built in ResetDrawerManager owns the side drawers. Most subscriptions and
 * handler detachments are added to disposables, so they end together with the screen.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using DordeTor.Components.StaplePack.DetailDrawers;
using DordeTor.Ui.Toasts;
using DordeTor.DetailDrawers.DetailEventArgs;
using DordeTor.Feature.Collaboration.Photos.Screens;
using DordeTor.Feature.Collaboration.Tasks.DetailDrawers;
using DordeTor.Feature.Collaboration.Tasks.Dialogs;
using DordeTor.Feature.Frameworks.Feedback;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Foundation.Models;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Reports;
using DordeTor.Library.Events;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Library.Feature.Records.SheetView.Resources;
using DordeTor.Library.Reports;
using DordeTor.Library.Reports.Utils;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Dialog;
using DordeTor.Localization;
using DordeTor.Ui;
using DordeTor.Ui.Assets;
using DordeTor.Ui.Converters;
using DordeTor.Ui.Dialogs;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using ReactiveUI;
using SexyInject;
using DataGrid = DordeTor.Ui.DataGrid;
using TabControl = DordeTor.Ui.TabControl;
using Button = DordeTor.Ui.Button;
using ListSortDirection = System.ComponentModel.ListSortDirection;
using TaskStatus = DordeTor.Library.Feature.Collaboration.Tasks.ViewModels.TaskStatus;
using DordeTor.Dialogs;

namespace DordeTor.Feature.Collaboration.Tasks.Screens
{
    public partial class TaskLog : TaskLogBase, ITab, IScreenContainer, IViewWithOnDemandImageDeployerContainer
    {
        /// <summary>
        /// Built and replaced only in ResetDrawerManager; the constructor's share and tab-switch
        /// callbacks read this field when they run, not when they are created.
        /// </summary>
        private TaskLogDrawerManager drawerManager;
        /// <summary>
        /// Live count of tasks that are neither pending nor archived, or a constant 0 without a
        /// project; it is passed to the legacy report wizard.
        /// </summary>
        private IObservable<int> totalTaskCount;
        /// <summary>
        /// Live count of the tasks the view model currently shows, after filtering; it is also
        /// passed to the legacy report wizard.
        /// </summary>
        private IObservable<int> filteredTaskCount;
        private MenuBarButton filterButton;
        private MenuBarButton shareButton;
        /// <summary>
        /// Runs SelectedRootCauseItemChangedImpl when an entry in the root-cause popup list is
        /// picked; RefreshRootCauseSubscription connects it to the list.
        /// </summary>
        private ReactiveCommand<Unit,Unit> selectedRootCauseItemChanged;
        /// <summary>
        /// Current subscription from the root-cause popup list's SelectionChanged to
        /// selectedRootCauseItemChanged; it is replaced on each refresh and disposed with the
        /// screen.
        /// </summary>
        private IDisposable createRootCauseDisposable;

        public ScreenMenuBar MenuBar => screenContent.MenuBar;
        public Panel DetailDrawerContainer => screenContent.DetailDrawerContainer;

        /// <summary>
        /// The view model itself serves as the on-demand image deployer container for this view.
        /// </summary>
        public IOnDemandImageDeployerContainer DeployerContainerViewModel => ViewModel;
        public SheetOnDemandImageDeployerContainer SheetOnDemandImageDeployerContainer { get; }
        
        private readonly Project project;
        private readonly Constructor<PhotoGalleryViewModel> photoGalleryViewModelFactory;
        private readonly Constructor<SuspendablePhotoGallery> photoGalleryFactory;
        private readonly Constructor<TaskImportWizardDialogViewModel> taskImportWizardDialogFactory;
        private readonly Constructor<CreateRootCauseDialog> rootCauseDialogFactory;
        private readonly ProjectTabs projectTabs;

        /// <summary>
        /// Order matters here: the view model must exist before the bindings and the drawer
        /// manager, and filterButton must exist before ResetDrawerManager assigns its command.
        /// </summary>
        public TaskLog(
            ProjectTabs projectTabs,
            Project project,
            IApplication application = null,
            Constructor<TaskLogViewModel> viewModelFactory = null,
            SheetOnDemandImageDeployerContainer sheetOnDemandImageDeployerContainer = null,
            Constructor<TaskLogDrawerManager> taskLogDrawerManagerFactory = null,
            Constructor<TaskReportWizardDialogViewModel> createTaskReportWizardViewModelFactory = null,
            Constructor<MultipleTaskDetailViewModel> taskLogMultiEditViewModelFactory = null,
            Constructor<PhotoGalleryViewModel> photoGalleryViewModelFactory = null,
            Constructor<SuspendablePhotoGallery> photoGalleryFactory = null,
            Constructor<TaskImportWizardDialogViewModel> taskImportWizardDialogFactory = null,
            Constructor<CreateRootCauseDialog> rootCauseDialogFactory = null,
            DialogList.FeatureRequiresInternetAccess requiresInternetDialog = null)
            : base(projectTabs, application)
        {
            this.projectTabs = projectTabs;
            this.project = project;
            this.photoGalleryFactory = photoGalleryFactory;
            this.photoGalleryViewModelFactory = photoGalleryViewModelFactory;
            this.taskImportWizardDialogFactory = taskImportWizardDialogFactory;
            this.rootCauseDialogFactory = rootCauseDialogFactory;

            this.SheetOnDemandImageDeployerContainer = sheetOnDemandImageDeployerContainer;
            InitializeComponent();

            // These three grid and list box handlers are attached directly and are not added to
            // disposables.
            taskDataGrid.RowReselected += TaskDataGridRowReselected;
            taskListDataGrid.SelectionChanged += TaskListDataGridSelectionChanged;
            modifyListListBox.SelectionChanged += ModifyListListBoxSelectionChanged;
            // The create button can execute only while the Root Cause tab is selected; it opens
            // the popup of create options.
            createRootCauseItemButton.Command = ReactiveCommandEx.Create(
                this.WhenAnyValue(x => x.ViewModel.SelectedTab)
                    .Select(x => x == TaskLogTab.RootCause),
                CreateRootCauseItemImpl);
            // Wrapped in a command so the async handler runs through the command pipeline; it is
            // connected to the popup list later by RefreshRootCauseSubscription.
            selectedRootCauseItemChanged = ReactiveCommandEx.CreateFromTask(SelectedRootCauseItemChangedImpl);
            
            MenuBar.PlaceholderSearchText = DordeTor.Localization.Resources.CueTextIssueSearch;
            // The view model receives callbacks into this view: StartReportGeneration for the
            // share flow, and two ways to show toasts, one of them with a file hyperlink.
            DataContext = ViewModel = viewModelFactory(
                _ => new TaskLogViewModel(
                    project,
                    StartReportGeneration,
                    toast => Window.ToastManager.ShowToast(toast),
                    (toast, path) => Window.ToastManager.MessageAndFileHyperlink(toast, path),
                    application)).AddTo(disposables);

            // Each new Tasks collection from the view model replaces the grid's items source.
            ViewModel?.WhenAnyValue(x => x.Tasks)
                .BindTo(taskDataGrid, x => x.SafeItemsSource).AddTo(disposables);
            
            // The filter button shows the number of active filters and an open state; its command
            // is set later, from the drawer manager.
            filterButton = MenuBarButton.CreateFilter(
                this.WhenAnyValue(x => x.ViewModel.Filter.NumberOfSelectedFilters),
                this.WhenAnyValue(x => x.ViewModel.Filter.IsOpen)).AddTo(disposables);
            // Share can execute only on the Tasks tab while the list has rows.
            shareButton = MenuBarButton.CreateShare(
                ReactiveCommandEx.CreateFromTask(
                    this.WhenAnyValue(x => x.ViewModel.IsListEmpty, x => x.ViewModel.SelectedTab)
                        .Select(x => !x.Item1 && x.Item2 == TaskLogTab.Tasks),
                    async () =>
                {
                    // With the TaskReportsV2 flag the share drawer is toggled. Otherwise the
                    // legacy wizard dialog opens and is disposed once the dialog closes.
                    if (project.IsFeatureFlagEnabled(DordeTorProjectFeatureFlag.TaskReportsV2))
                    {
                        drawerManager.ToggleShare(ViewModel.ShareOptions);
                    }
                    else
                    {
                        // totalTaskCount and filteredTaskCount are assigned further down, but this
                        // lambda reads the fields only when share is executed, so by then they
                        // hold the observables. GetTaskListSorted is passed as a delegate, so the
                        // grid order is read when the wizard asks for it.
                        using var reportWizardViewModel = createTaskReportWizardViewModelFactory(x => new TaskReportWizardDialogViewModel(
                            ViewModel.SelectedRows,
                            GetTaskListSorted,
                            totalTaskCount,
                            filteredTaskCount,
                            NavigationSource.TaskLog,
                            null,
                            null,
                            project));
                        await Window.ShowDialog(new TaskReportWizardDialog(reportWizardViewModel));
                    }
                }),
                Observable.Return(false)
            ).AddTo(disposables);
            MenuBar.Items = new[] { shareButton, filterButton }.ToImmutableList();
            // Falls back to a single 0 when there is no project or no task collection, so the
            // wizard always receives an observable.
            totalTaskCount = project?.TasksWithoutPendingOrArchived?.WhenAnyValue(x => x.Count) ?? Observable.Return(0);
            // The Select re-reads ViewModel.Tasks.Count at emission time rather than using the
            // emitted count.
            filteredTaskCount = ViewModel?.Tasks?.WhenAnyValue(x => x.Count).Select(x => ViewModel?.Tasks?.Count ?? 0) ?? Observable.Return(0);

            // Must run after ViewModel and filterButton exist, because it reads
            // ViewModel.SelectedRows and sets filterButton.Command.
            ResetDrawerManager(taskLogDrawerManagerFactory, taskLogMultiEditViewModelFactory);
            
            // The first Sorting event of the grid is skipped and not reported; each later one is
            // reported under a column name, with ActiveStamp reported as "Sheet".
            taskDataGrid.Events().Sorting.Skip(1)
                .Subscribe(args =>
                {
                    var columnName = 
                        args.Column.SortMemberPath == "ActiveStamp" ? "Sheet" : args.Column.SortMemberPath;

                    FireSortingEvent(ListIdentifier.TaskLog, args.Column, columnName);
                })
                .AddTo(disposables);
            // Same reporting for the list overview grid, where a sort path of "." is reported as
            // "List".
            taskListDataGrid.Events().Sorting.Skip(1)
                .Subscribe(args =>
                {
                    var columnName = args.Column.SortMemberPath == "." ? "List" : args.Column.SortMemberPath;

                    FireSortingEvent(ListIdentifier.TaskOverview, args.Column, columnName);
                })
                .AddTo(disposables);

            // Two-way binding, so typing in the menu bar search updates the filter and the other
            // way round.
            this.Bind(ViewModel, vm => vm.Filter.SearchText, v => v.MenuBar.SearchText)
                .AddTo(disposables);
            
            this.SafeOneWayBind(vw => vw.ViewModel.ShowEditTaskListsButton, v => v.editStampDefinitionsButton.Visibility, Converter.BoolToVisibility)
                .AddTo(disposables);
            this.SafeOneWayBind(vw => vw.ViewModel.CreateList, v => v.createListButton.Command)
                .AddTo(disposables);
            this.SafeOneWayBind(vw => vw.ViewModel.ShowCreateListButton, v => v.createListButton.Visibility, Converter.BoolToVisibility)
                .AddTo(disposables);
            this.SafeOneWayBind(vw => vw.ViewModel.ShowNewTaskButton, v => v.newTaskButton.Visibility, Converter.BoolToVisibility)
                .AddTo(disposables);
            this.SafeOneWayBind(vw => vw.ViewModel.ShowImportTasksButton, v => v.importTasksButton.Visibility, Converter.BoolToVisibility)
                .AddTo(disposables);

            this.SafeOneWayBind(
                    vw => vw.ViewModel.SelectedRows,
                    v => v.taskDataGrid.SelectedItemsList)
                .AddTo(disposables);
            // The List column is visible only while the selected list is the project's all-tasks
            // list; the Last Updated column below follows the opposite rule. Both are hidden
            // rather than collapsed.
            this.SafeOneWayBind(vw => vw.ViewModel.SelectedTaskList, v => v.listDataGridColumn.Visibility,
                    x => x?.TaskList != ViewModel.Project?.TaskListAll ? Visibility.Hidden : Visibility.Visible)
                .AddTo(disposables);
            this.SafeOneWayBind(vw => vw.ViewModel.SelectedTaskList, v => v.lastUpdatedDataGridColumn.Visibility,
                    x => x?.TaskList == ViewModel.Project?.TaskListAll ? Visibility.Hidden : Visibility.Visible)
                .AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.ShowImportTasksFeatureTip, v => v.importTasksFeatureTip.IsOpen)
                .AddTo(disposables);
            
            this.SafeOneWayBind(vw => vw.ViewModel.TaskLists, v => v.taskListDataGrid.ItemsSource)
                .AddTo(disposables);
            this.SafeOneWayBind(vw => vw.ViewModel.ShowAddNewListGrid, v => v.createNewListGrid.Visibility, Converter.BoolToVisibility)
                .AddTo(disposables);
            this.SafeOneWayBind(vw => vw.ViewModel.IsListEmpty, v => v.taskListPlaceholder.Visibility, Converter.BoolToVisibility)
                .AddTo(disposables);
            this.SafeOneWayBind(vw => vw.ViewModel.EmptyListTitle, v => v.taskListPlaceholder.Title)
                .AddTo(disposables);
            this.SafeOneWayBind(vw => vw.ViewModel.EmptyListCaption, v => v.taskListPlaceholder.Caption)
                .AddTo(disposables);

            // The root-cause tab is disabled offline, and its tooltip then shows the
            // internet-required caption; online the tooltip is null.
            this.SafeOneWayBind(vm => vm.ViewModel.IsNetworkAvailable, v => v.rootCauseTabItem.IsEnabled).AddTo(disposables);
            this.SafeOneWayBind(vm => vm.ViewModel.IsNetworkAvailable, v => v.rootCauseTabItem.ToolTip, x => x ? null : (object)DordeTor.Localization.Resources.FeatureRequiresInternetCaption).AddTo(disposables);
            this.SafeOneWayBind(vm => vm.ViewModel.RootCauseItems, v => v.rootCauseTreeView.ItemsSource).AddTo(disposables);

            // Role is compared by its localization label id; a project with no logged-in user
            // gives null, so the tab stays hidden.
            var userRole = project.LoggedInProjectUser?.Role.LabelId;
            // The tab needs both feature flags and an admin or power-collaborator role; all four
            // conditions must hold.
            var shouldShowRootCauseTab =
                project.IsFeatureFlagEnabled(DordeTorProjectFeatureFlag.IssueRootCause) &&
                project.IsFeatureFlagEnabled(DordeTorProjectFeatureFlag.TaskRootCauseManagementV2) &&
                (userRole == DordeTor.Utils.Constants.AdminLocalizationString ||
                 userRole == DordeTor.Utils.Constants.PowerCollabLocalizationString);
            rootCauseTabItem.Visibility = shouldShowRootCauseTab.ToVisibility();

            // Without the tab, the create button is collapsed once and never bound, so view-model
            // changes cannot make it visible.
            if (shouldShowRootCauseTab)
            {
                this.SafeOneWayBind(vm => vm.ViewModel.ShowCreateRootCauseItemButton, v => v.createRootCauseItemButton.Visibility,
                    Converter.BoolToVisibility).AddTo(disposables);
            }
            else
            {
                createRootCauseItemButton.Visibility = Visibility.Collapsed;
            }
            this.SafeOneWayBind(vm => vm.ViewModel.CanModifyTaskLists, v => v.createListButton.IsEnabled).AddTo(disposables);
            this.SafeOneWayBind(vm => vm.ViewModel.CanModifyTaskLists, v => v.createNewListGrid.IsEnabled).AddTo(disposables);

            // The tab control's SelectedIndex is bound to the enum's integer value, so the order
            // of the tab items must match the TaskLogTab values.
            this.Bind(ViewModel, vm => (int)vm.SelectedTab, v => v.taskLogTabs.SelectedIndex)
                .AddTo(disposables);
            
            // Selecting a node in the root-cause tree shows it in a drawer; nodes that are not
            // IRootCauseItem are ignored.
            Observable.FromEventPattern<RoutedPropertyChangedEventHandler<object>, RoutedPropertyChangedEventArgs<object>>(
                    h => this.rootCauseTreeView.SelectedItemChanged += h,
                    h => this.rootCauseTreeView.SelectedItemChanged -= h)
                .Subscribe(x => RootCauseTreeView_SelectedItemChanged(x.Sender, x.EventArgs))
                .AddTo(disposables);
            // Ctrl+A and other SelectAll commands on the task grid go to the view model's
            // SelectAll instead of the grid's own selection.
            taskDataGrid.CommandBindings.Add(new CommandBinding(ApplicationCommands.SelectAll, SelectAll));

            // On every tab change, including the first value WhenAnyValue emits, the selection is
            // cleared, drawers close without animation, the drawer toggle is reset to none and the
            // filter is marked closed, so no drawer from one tab stays on another.
            this.WhenAnyValue(x => x.ViewModel.SelectedTab)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(x =>
                {
                    ViewModel.SelectedRows.ClearIfNotEmpty();

                    drawerManager.CloseAllNoAnimation();
                    drawerManager.ToggleNone.SafeExecute(null, true);
                    ViewModel.Filter.IsOpen = false;
                })
                .AddTo(disposables);
            // If the network drops while the Root Cause tab is shown, the internet-required dialog
            // is awaited first and then the Tasks tab is selected.
            this.WhenChanged(x => x.ViewModel.IsNetworkAvailable)
                .Where(x => !x && ViewModel.SelectedTab == TaskLogTab.RootCause)
                .Subscribe(async (_) =>
                {
                    await requiresInternetDialog();
                    ViewModel.SelectedTab = TaskLogTab.Tasks;
                })
                .AddTo(disposables);

            // Grid copy output is replaced with report-style cells; the handler is detached when
            // the screen is disposed.
            taskDataGrid.CopyingRowClipboardContent += TaskDataGridOnCopyingRowClipboardContent;
            disposables.Add(
                () =>
                {
                    taskDataGrid.CopyingRowClipboardContent -= TaskDataGridOnCopyingRowClipboardContent;
                });
            
            importTasksFeatureTip.BubbleClicked += ImportTasksFeatureTipOnBubbleClicked;
            disposables.Add(
                () =>
                {
                    importTasksFeatureTip.BubbleClicked -= ImportTasksFeatureTipOnBubbleClicked;
                });
            
            // Connects the root-cause popup list to its command; the subscription handle is
            // disposed with the screen on the next line.
            RefreshRootCauseSubscription();
            
            disposables.Add(() => createRootCauseDisposable?.Dispose());
            
            // A failure while loading the placeholder illustration is reported as an error, and
            // construction goes on without it.
            try
            {
                taskListPlaceholder.Illustration = IllustrationRegistry.SheetMapPin;
            }
            catch (Exception e)
            {
                e.ReportAsError("Error when trying to set the placeholder image for the tasks log. " +
                                    "This was previously being thrown within the xaml from the InitializeComponent call");
            }
        }

        /// <summary>
        /// Escape is handled in layers: open drawers close first, otherwise a non-empty selection
        /// is cleared; true means the key was consumed, and false lets it pass on when there was
        /// nothing to close or clear.
        /// </summary>
        public override Task<bool> HandleEscapeKey()
        {
            if (drawerManager.HasOpenDrawer)
            {
                drawerManager.CloseAll();
                return Task.FromResult(true);
            }

            if (ViewModel.SelectedRows.Any())
            {
                ViewModel.SelectedRows.Clear();
                return Task.FromResult(true);
            }

            return Task.FromResult(false);
        }

        /// <summary>
        /// Tears down any existing drawer manager, then builds the multi-edit view model and a new
        /// drawer manager over the same SelectedRows and SelectionChangedEvent, and points the
        /// screen's buttons at the new commands.
        /// </summary>
        private void ResetDrawerManager(
            Constructor<TaskLogDrawerManager> taskLogDrawerManagerFactory,
            Constructor<MultipleTaskDetailViewModel> multipleTaskDetailViewModelFactory)
        {
            // The old manager is closed, unhooked from photo clicks and disposed before its
            // replacement is made.
            if (drawerManager != null)
            {
                drawerManager.CloseAllNoAnimation();
                drawerManager.PhotoClickedHandler = null;
                drawerManager.Dispose();
            }

            // The multi-edit view model shares the selection with the grid, so edits apply to
            // exactly the rows selected there.
            var multipleTaskDetailViewModel = multipleTaskDetailViewModelFactory(
                    _ => new MultipleTaskDetailViewModel(
                        project,
                        ViewModel.SelectedRows,
                        ViewModel.SelectionChangedEvent,
                        ApplicationArea.TaskLog,
                        new FeedbackSurveyManager(Window, application.Events),
                        (sheetUid, source, callback) => projectTabs.PlaceStampWithCallback(sheetUid, source, callback)))
                .AddTo(disposables);
            drawerManager = taskLogDrawerManagerFactory(
                    _ => new TaskLogDrawerManager(
                        DetailDrawerContainer,
                        project,
                        ViewModel.SelectedRows,
                        ViewModel.SelectionChangedEvent,
                        this.WhenAnyValue(x => x.ViewModel.SelectedTab),
                        ViewModel.Filter,
                        multipleTaskDetailViewModel,
                        projectTabs))
                .AddTo(disposables);
            // Photo clicks inside task drawers open the gallery through TaskPhotoClicked; the
            // handler is cleared on dispose.
            drawerManager.PhotoClickedHandler = TaskPhotoClicked;
            disposables.Add(() => { drawerManager.PhotoClickedHandler = null; });
            
            filterButton.Command = drawerManager.ToggleFilter;
            newTaskButton.Command = drawerManager.AddTask;
            // Both commands below can execute only while the matching permission is true, and each
            // implementation checks the permission again first.
            editStampDefinitionsButton.Command =
                ReactiveCommandEx.CreateFromTask(
                    this.WhenAnyValue(x => x.ViewModel.CanModifyStampDefinitions),
                    EditStampDefinitionsImpl);
            importTasksButton.Command =
                ReactiveCommandEx.CreateFromTask(
                    this.WhenAnyValue(x => x.ViewModel.CanAddSheetlessTasks),
                    ImportTasksImpl); 
            // Besides its command, the import button has a Click handler that dismisses the
            // feature tip; the handler can detach itself.
            importTasksButton.Click += ImportTask_OnClick;
            disposables.Add(() => importTasksButton.Click -= ImportTask_OnClick);
            
            // When the list becomes empty, every drawer closes, because there are no rows left to
            // show.
            this.WhenAnyValue(x => x.ViewModel.IsListEmpty)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(isListEmpty =>
                {
                    if (isListEmpty)
                    {
                        drawerManager.CloseAll();
                    }
                })
                .AddTo(disposables);
        }

        /// <summary>
        /// Recomputes the permission before opening the dialog, so a right lost since the command
        /// was enabled stops the action here.
        /// </summary>
        private async Task EditStampDefinitionsImpl()
        {
            ViewModel.SetCanModifyStampDefinitions();
            if (!ViewModel.CanModifyStampDefinitions)
            {
                return;
            }

            application.Events.EditStampDefinitionsOpened.Fire();
            var dialog = new EditStampDefinitionsDialog(ViewModel.Project, application.Events);
            await Window.ShowDialog(dialog);
        }
        
        /// <summary>
        /// Same permission refresh as above; if the wizard closes with the primary result, the
        /// whole project is reloaded to show the imported tasks.
        /// </summary>
        private async Task ImportTasksImpl()
        {
            ViewModel.SetCanAddSheetlessTasks();
            if (!ViewModel.CanAddSheetlessTasks)
            {
                return;
            }
            
            application.Events.Dialogs.TaskImport.Shown.Fire();

            var dialog = new TaskImportWizardDialog(Window.ToastManager, taskImportWizardDialogFactory(
                _ => new TaskImportWizardDialogViewModel(
                    project,
                    null,
                    null,
                    null,
                    null,
                    null)));
            var result = await Window.ShowDialog(dialog);

            if (result == DialogResult.Primary)
            {
                await projectTabs.ReloadProject();
            }
        }
        
        /// <summary>
        /// Opens the create popup under the create button; the choice made there is handled in
        /// SelectedRootCauseItemChangedImpl.
        /// </summary>
        private void CreateRootCauseItemImpl()
        {
            rootCauseItemPopup.PlacementTarget = createRootCauseItemButton;
            rootCauseItemPopup.IsOpen = true;
        }

        /// <summary>
        /// During the Sorting event the column still has its old direction. Without a custom sorter
        /// the new direction is its opposite: Ascending gives Descending, and Descending or none
        /// gives Ascending. With a custom sorter, the column's current SortDirection is taken as is
        /// and must have a value.
        /// </summary>
        public void FireSortingEvent(ListIdentifier listIdentifier, DataGridColumn column, string columnName)
        {
            var direction = DataGridSortBehavior.GetSorter(column) == null
                ? column.SortDirection == ListSortDirection.Ascending
                    ? ListSortDirection.Descending
                    : ListSortDirection.Ascending
                : column.SortDirection.Value;

            ViewModel?.SortChanged(listIdentifier, columnName, direction.ToPgListSortDirection());
        }

        /// <summary>
        /// Reads the grid's default collection view, so the tasks come in the order and filtering
        /// the user currently sees; non-Punch items are dropped.
        /// </summary>
        public Punch[] GetTaskListSorted()
        {
            return CollectionViewSource.GetDefaultView(taskDataGrid.ItemsSource)
                .OfType<Punch>()
                .ToArray();
        }

        /// <summary>
        /// Replaces WPF's copied cells with the same columns a task report uses, without photos or
        /// comments, so pasted rows match report output.
        /// </summary>
        private void TaskDataGridOnCopyingRowClipboardContent(object sender, DataGridRowClipboardEventArgs e)
        {
            // Index of the cell whose value is a hex color string; for data rows it is replaced by
            // a color name before copying.
            const int taskStatusColorColumn = 18;

            e.ClipboardRowContent.Clear();

            var context = new ReportDataContext(null, null, includePhotos: false, includeComments: false,
                newPagePerItem: false);
            ReportCellData[] cells;
            if (e.IsColumnHeadersRow)
            {
                cells = TaskReportUtils.GetTaskHeaders(context);
            }
            else
            {
                // A data row is cast to Punch, and its color cell text is parsed as hex and
                // swapped for the matching color name.
                cells = TaskReportUtils.GetTaskColumns((Punch) e.Item, context);
                var color = DordeTor.Utils.Color.Color.FromHex(cells[taskStatusColorColumn].StringValue);
                cells[taskStatusColorColumn] =
                    new ReportCellData(DordeTor.Utils.Color.ColorConstants.GetNameFromColor(color));
            }

            foreach (var cell in cells)
            {
                // Each report cell becomes one clipboard cell holding its string value.
                e.ClipboardRowContent.Add(new DataGridClipboardCellContent(e.Item, null, cell.StringValue));
            }
        }

        private void SelectAll(object sender, ExecutedRoutedEventArgs e)
        {
            ViewModel?.SelectAll();
        }
        
        /// <summary>
        /// The sender is expected to be the drawer's derived photo collection; it is copied into a
        /// new observable collection for the gallery.
        /// </summary>
        private void TaskPhotoClicked(object sender, LaunchPhotoGalleryEventArgs e)
        {
            ShowPhotoGallery(e.PhotoItem, new ObservableCollectionEx<PhotoItemViewModel>(sender as DerivedCollection<PhotoItemViewModel>));
        }

        /// <summary>
        /// Called by the view model when a report is produced. It raises an analytics event that
        /// records whether the filename was changed from the default, whether a description was
        /// set, the photo and comment options and the active filters, then stacks the share result
        /// drawer.
        /// </summary>
        private void StartReportGeneration()
        {
            var reportGeneratedEventArgs = new ReportGeneratedEventArgs(
                ReportType.Tasks,
                ViewModel.ShareOptions.Filename != ViewModel.ShareOptions.DefaultFilename,
                !string.IsNullOrEmpty(ViewModel.ShareOptions.Description),
                NavigationSource.TaskLog,
                ViewModel.ShareOptions.IncludePhotos,
                ViewModel.ShareOptions.IncludeComments,
                ViewModel.ShareOptions.SelectedPhotosPerRowCount,
                ViewModel.ShareOptions.NewPagePerTask,
                ViewModel.ShareOptions.SelectedPhotoSortOrder,
                ViewModel.Filter.SelectedFilters);

            application.Events.ReportGenerated.Fire(reportGeneratedEventArgs);

            drawerManager.StackDrawer(new StaplePackDetail(ViewModel.Share, true, false));
        }

        /// <summary>
        /// The gallery opens only when exactly one task is selected and the clicked collection has
        /// photos; in all other cases it logs the reason and returns.
        /// </summary>
        private void ShowPhotoGallery(PhotoItemViewModel startPhoto, ObservableCollection<PhotoItemViewModel> items)
        {
            ObservableCollection<PhotoItemViewModel> photoCollection;
            
            var selectedPunches = ViewModel?.SelectedRows.ToArray() ?? new Punch[]{};

            if (selectedPunches.Length != 1)
            {
                Logger.LogWarning($"Photo gallery failed to open due to {selectedPunches.Length} items being selected. " +
                                  "Photo Gallery can only open with a single item selected.");
                return;
            }
            
            var selectedPunch = selectedPunches.First();

            var taskKind = selectedPunch.IsStampBased ? "Sheetbased Task" : "Sheetless Task";
            if (items.Any())
            {
                Logger.LogInfo($"Launching photo gallery for {selectedPunch.Uid} ({taskKind})");
                photoCollection = items;
            } 
            else
            {
                Logger.LogInfo($"Not launching photo gallery for {selectedPunch.Uid} ({taskKind}) because it has no photos");
                return;
            }

            // An index of -1 falls back to 0, so the gallery opens on the first photo.
            var index = photoCollection.IndexOf(startPhoto);
            if (index < 0)
            {
                // Can happen if user deleted selected Punch
                index = 0;
            }

            var viewModel = photoGalleryViewModelFactory(_ =>
                new PhotoGalleryViewModel(photoCollection, index, ApplicationArea.TaskLog, false, false, false, project));

            Window.PushScreen(photoGalleryFactory(_ => new SuspendablePhotoGallery(
                viewModel: viewModel, 
                area: ApplicationArea.TaskLog
                )));
            
            // The viewed entity is the start photo's image item, as an IProjectObject.
            application.Events.EntityViewed.Fire(
                startPhoto.ImageItem as IProjectObject, ApplicationArea.TaskLog, NavigationAction.Open);
        }

        /// <summary>
        /// Opens the sheet of the row's active stamp and focuses that stamp. The hyperlink's
        /// DataContext must be a Punch whose ActiveStamp is an Annotation.
        /// </summary>
        private void SheetClick(object sender, RoutedEventArgs e)
        {
            try
            {
                var hyperlink = (Hyperlink) e.OriginalSource;
                var row = (Punch) hyperlink.DataContext;
                
                projectTabs.OpenSheet(
                    ((Annotation) row.ActiveStamp).Sheet.Uid, 
                    NavigationSource.TaskLog, false, 
                    new SheetItemFocus((Annotation) row.ActiveStamp));
            }
            catch (NullReferenceException) {
                // On a null reference, a warning describing each link of the chain (event, source,
                // data context, stamp, sheet) is reported, and the original exception is rethrown;
                // other exceptions pass through unchanged.
                var hyperlink = (Hyperlink) e?.OriginalSource;
                var row = (Punch) hyperlink?.DataContext;
                new TaskSheetHyperlinkException($"e={e}, e?.OriginalSource={e?.OriginalSource}, hyperlink?.DataContext={hyperlink?.DataContext}, row?.ActiveStamp={row?.ActiveStamp}, row?.ActiveStamp?.Sheet={row?.ActiveStamp?.Sheet}")
                    .ReportAsWarning();
                throw;
            }
        }

        /// <summary>
        /// The header check-all box selects every row through the view model, the same path as
        /// Ctrl+A.
        /// </summary>
        private void CheckAllClicked(object sender, RoutedEventArgs e)
        {
            SelectAll(sender, null);
        }

        // The datagrid requires the cell to be in edit mode to show the checkbox. This allows clicks on the checkbox to 
        // not switch the cell into edit mode, but to apply the data in the box to the selected rows.
        private void CheckBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Marking the event handled keeps the click from reaching the checkbox and cell; the
            // click only flips the row's selection.
            e.Handled = true;
            var checkbox = (CheckBox)sender;
            var row = checkbox.FindAncestorOrSelf<DataGridRow>();

            row.IsSelected = !row.IsSelected;
        }

        /// <summary>
        /// Clicking a row that is already selected toggles the edit drawer.
        /// </summary>
        private void TaskDataGridRowReselected(object sender, DataGridRow row)
        {
            this.drawerManager.ToggleEdit.SafeExecute(null, true);
        }
        
        /// <summary>
        /// Picking a list in the overview clears any status filter, selects that list in the view
        /// model and clears the overview's selection.
        /// </summary>
        private void TaskListDataGridSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ViewModel.Filter.SelectedStates.ClearIfNotEmpty();
            SelectTaskListAndClearListDataGrid(taskListDataGrid.SelectedItem as ITaskList);
        }

        /// <summary>
        /// The selected list is set to null first, so the final assignment is a change even when
        /// the same list is picked again. SelectedTaskListFromDataGrid is true only during that
        /// assignment.
        /// </summary>
        private void SelectTaskListAndClearListDataGrid(ITaskList taskList)
        {
            if (taskList != null)
            {
                ViewModel.SelectedTaskListFromDataGrid = true;
                ViewModel.SelectedTaskList = null;
                ViewModel.SelectedTaskList =
                    ViewModel.OrderedTaskLists.FirstOrDefault(x => x.TaskList == taskList);
                ViewModel.SelectedTaskListFromDataGrid = false;
            }

            // The handler is detached around UnselectAll so clearing the selection does not
            // re-enter TaskListDataGridSelectionChanged, which would clear the status filter
            // again.
            this.taskListDataGrid.SelectionChanged -= this.TaskListDataGridSelectionChanged;
            this.taskListDataGrid.UnselectAll();
            this.taskListDataGrid.SelectionChanged += this.TaskListDataGridSelectionChanged;
        }
        
        private void CreateTaskListHyperlink_OnClick(object sender, RoutedEventArgs e)
        {
            ViewModel.CreateList.SafeExecute(null);
        }

         /// <summary>
         /// Records which list row was clicked, then opens the modify popup next to the clicked
         /// element; the choice arrives in ModifyListListBoxSelectionChanged.
         /// </summary>
         private void EditTaskList_OnClick(object sender, RoutedEventArgs e)
        {
            var data = ((FrameworkElement) sender).DataContext;

            if (data is ITaskList taskList)
            {
                ViewModel.SelectedTaskListRow = taskList;
            }
            
            modifyListPopup.PlacementTarget = (FrameworkElement) sender;
            modifyListPopup.IsOpen = true;
        }
        
        /// <summary>
        /// The list box works as a menu. Index 0 runs EditListName, index 1 runs DeleteList; if
        /// EditListName does not execute, index 0 still does nothing more.
        /// </summary>
        private void ModifyListListBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            modifyListPopup.IsOpen = false;
            var selectedIndex = modifyListListBox.SelectedIndex;
            if (selectedIndex != 0 || !ViewModel.EditListName.SafeExecute())
            {
                if (selectedIndex == 1)
                {
                    ViewModel.DeleteList.SafeExecute();
                }
            }

            // Resetting to -1 with the handler detached lets the same entry be picked again
            // without running this handler for the reset.
            this.modifyListListBox.SelectionChanged -= this.ModifyListListBoxSelectionChanged;
            this.modifyListListBox.SelectedIndex = -1;
            this.modifyListListBox.SelectionChanged += this.ModifyListListBoxSelectionChanged;
        }
        
        /// <summary>
        /// Disposes the previous subscription before making a new one, so at most one subscription
        /// to the popup list exists.
        /// </summary>
        private void RefreshRootCauseSubscription()
        {
            createRootCauseDisposable?.Dispose();
            createRootCauseDisposable = Observable
                .FromEventPattern<SelectionChangedEventHandler, SelectionChangedEventArgs>(
                    h => rootCauseItemList.SelectionChanged += h,
                    h => rootCauseItemList.SelectionChanged -= h)
                .SafeInvokeCommand(selectedRootCauseItemChanged);
        }

        /// <summary>
        /// Index 0 creates root causes, index 1 creates a category, and any other index does
        /// nothing.
        /// </summary>
        private async Task SelectedRootCauseItemChangedImpl()
        {
            rootCauseItemPopup.IsOpen = false;
            var selectedIndex = rootCauseItemList.SelectedIndex;

            switch (selectedIndex)
            {
                case 0:
                    // The create dialog reopens as long as the user asks to create another, and it
                    // is pre-set to the category chosen last time. A cancel returns (false, null)
                    // and ends the loop.
                    var keepAsking = true;
                    RootCauseCategory previouslySelectedCategory = null;

                    while (keepAsking)
                    {
                        (keepAsking, previouslySelectedCategory) = 
                            await CreateRootCause(previouslySelectedCategory);
                    }

                    break;
                case 1:
                    // The existing category names go to the dialog; a null result means it was
                    // cancelled, and nothing is created.
                    var createCategoryText = await DialogHelper.CreateRootCauseCategory(
                        project.RootCauseCategories.Select(x => x.Name));

                    if (createCategoryText != null)
                    {
                        ViewModel.CreateRootCauseCategory(createCategoryText);
                    }

                    break;
            }

            // The subscription is dropped before the selection reset, so setting the index to -1
            // does not fire the command again; it is then rebuilt.
            createRootCauseDisposable?.Dispose();
            rootCauseItemList.SelectedIndex = -1;
            RefreshRootCauseSubscription();
        }

        private void RootCauseTreeView_SelectedItemChanged(object sender,
            RoutedPropertyChangedEventArgs<object> args)
        {
            if (!(args.NewValue is IRootCauseItem item))
            {
                return;
            }

            drawerManager.ShowRootCauseItem(item);
        }

        /// <summary>
        /// Returns whether to ask again and which category to pre-select; only the primary result
        /// can continue the loop.
        /// </summary>
        private async Task<(bool, RootCauseCategory)> CreateRootCause(RootCauseCategory previouslySelectedCategory = null)
        {
            var dialog = rootCauseDialogFactory(_ => new CreateRootCauseDialog(
                project,
                project.RootCauses,
                project.RootCauseCategories,
                previouslySelectedCategory));

            var result = await DialogManager.ShowDialog(dialog);

            if (result == DialogResult.Primary)
            {
                return (dialog.ViewModel.CreateAnother, dialog.ViewModel.SelectedCategory);
            }

            return (false, null);
        }
        
        /// <summary>
        /// The status filter is set before the list is selected. Because
        /// SelectTaskListAndClearListDataGrid clears the overview with the handler detached, the
        /// status just added is kept. A null list only sets the status.
        /// </summary>
        private void SetTaskListAndStatusFilter(ITaskList taskList, TaskStatus status)
        {
            ViewModel.Filter.SelectedStates.ClearIfNotEmpty();
            ViewModel.Filter.SelectedStates.Add(status);
            SelectTaskListAndClearListDataGrid(taskList);
        }

        /// <summary>
        /// The four status hyperlinks in a list row open that list filtered to one status; the
        /// row's list comes from the hyperlink's DataContext.
        /// </summary>
        private void OpenHyperlink_OnClick(object sender, RoutedEventArgs e)
        {
            SetTaskListAndStatusFilter(((Hyperlink)sender).DataContext as ITaskList, TaskStatus.CreateOpen());
        }
        
        private void ReviewHyperlink_OnClick(object sender, RoutedEventArgs e)
        {
            SetTaskListAndStatusFilter(((Hyperlink)sender).DataContext as ITaskList, TaskStatus.CreateInReview());
        }
        
        private void PendingHyperlink_OnClick(object sender, RoutedEventArgs e)
        {
            SetTaskListAndStatusFilter(((Hyperlink)sender).DataContext as ITaskList, TaskStatus.CreatePending());
        }
        
        private void ClosedHyperlink_OnClick(object sender, RoutedEventArgs e)
        {
            SetTaskListAndStatusFilter(((Hyperlink)sender).DataContext as ITaskList, TaskStatus.CreateClosed(true));
        }

        /// <summary>
        /// Once the dismiss command runs, this handler detaches itself, so later clicks only run
        /// the import command.
        /// </summary>
        private void ImportTask_OnClick(object sender, RoutedEventArgs e)
        {
            if (ViewModel.DismissImportTasksFeatureTip.SafeExecute())
            {
                importTasksButton.Click -= ImportTask_OnClick;
            }
        }

        private void ImportTasksFeatureTipOnBubbleClicked(object sender, EventArgs e)
        {
            ViewModel.DismissImportTasksFeatureTip?.SafeExecute(null, true);
        }
        
        private class TaskSheetHyperlinkException : Exception
        {
            public TaskSheetHyperlinkException(string message) : base(message)
            {

            }
        }

        /// <summary>
        /// Switches to the all-tasks list, which Single requires to appear exactly once in
        /// OrderedTaskLists. The comment uid is set before the rows are selected, because that
        /// selection opens the drawer that reads it.
        /// </summary>
        public void NavigateToTask(Punch task, string commentUidToFocus = null)
        {
             ViewModel.SelectedTaskList =
                 ViewModel.OrderedTaskLists.Single(x => x.TaskList == task.Project.TaskListAll);
            drawerManager.ShowTask(task);
            // Selecting the task shows it in a new drawer, which focuses the comment.
            drawerManager.CommentUidToFocus = commentUidToFocus;
            ViewModel.SelectedRows.Set(new[] {task});
        }
        
        /// <summary>
        /// IsTabOpen follows whether this tab is shown; without a view model, nothing happens.
        /// </summary>
        void ITab.Shown()
        {
            if (ViewModel != null)
            {
                ViewModel.IsTabOpen = true;
            }
        }

        void ITab.Hidden()
        {
            if (ViewModel != null)
            {
                ViewModel.IsTabOpen = false;
            }
        }

        /// <summary>
        /// Selecting this tab again while it is already open does nothing.
        /// </summary>
        void ITab.Reselected()
        {
        }

        /// <summary>
        /// Sets the searchBox to an optional search text and opens the search box.
        /// </summary>
        public override void OpenSearch(string searchText = null)
        {
            MenuBar.SetSearch(searchText);
        }
    }
}
