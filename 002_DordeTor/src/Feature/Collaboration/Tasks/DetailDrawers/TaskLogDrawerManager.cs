/*
 * Runs the task log's side drawers from one Mode value (None, Filter or Edit) that three toggle
 * commands set. A toggle that matches the current Mode resets it to None instead. Each Mode change
 * calls Update, which closes the drawers, shows the filter drawer, or shows one task or a
 * multi-task drawer depending on how many rows are selected. A selection change switches to Edit
 * when rows are selected. Leaving the RootCause tab closes an open root cause editor. Drawer close
 * buttons re-run their matching toggle, and CloseAll with no exempt drawer sets Mode back to None.
 */
namespace DordeTor.Feature.Collaboration.Tasks.DetailDrawers;

using System;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Controls;
using DordeTor.Components.StaplePack.DetailDrawers;
using DordeTor.DetailDrawers;
using DordeTor.DetailDrawers.DetailEventArgs;
using DordeTor.Feature.Collaboration.Tasks.Utils;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.Photos;
using DordeTor.Library.Feature.Collaboration.Photos.Services;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Library.Properties;
using DordeTor.Library.Services;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using SexyInject;

public class TaskLogDrawerManager : BaseDrawerManager
{
	private readonly IApplication application;
	private readonly ISettings settings;
	private readonly ITimeService timeService;
	private readonly ICameraService cameraService;
	private readonly Constructor<TaskDetail> taskDetailFactory;
	private readonly MultipleTaskDetailViewModel multipleTaskDetailViewModel;
	private readonly TaskLogFilterViewModel filterViewModel;
	private readonly ObservableCollectionEx<Punch> selectedRows;
	private readonly ProjectTabs projectTabs;
	private readonly Constructor<ExportTaskLogOptionsDetail> exportDetailFactory;
	private readonly Constructor<EditRootCauseItemDetail> editRootCauseFactory;

	private readonly ApplicationArea area = ApplicationArea.TaskLog;

	/// <summary>
	/// Gets or sets a handler for when a photo is clicked.
	/// </summary>
	public EventHandler<LaunchPhotoGalleryEventArgs> PhotoClickedHandler { get; set; }

	/// <summary>
	/// Gets or sets a comment to focus in the next task drawer shown; it is cleared once used.
	/// </summary>
	public string CommentUidToFocus { get; set; }

	[Reactive] public bool CanCreateTasks { get; private set; }
	[ObservableAsProperty] public bool IsEditing { get; }
	[ObservableAsProperty] public bool IsFiltering { get; }
	[ObservableAsProperty] public DetailDrawerMode Mode { get; }
	public ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> ToggleEdit { get; }
	public ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> ToggleFilter { get; }
	public ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> ToggleNone { get; }
	public ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> AddTask { get; }

	public TaskLogDrawerManager(
		Panel drawerContainer,
		Project project,
		ObservableCollectionEx<Punch> selected,
		IObservable<System.Reactive.Unit> onSelectionChanged,
		IObservable<TaskLogTab> onSelectedTabChanged,
		TaskLogFilterViewModel filterViewModel,
		MultipleTaskDetailViewModel multipleTaskDetailViewModel,
		ProjectTabs window,
		IApplication application = null,
		ISettings settings = null,
		ITimeService timeService = null,
		ICameraService cameraService = null,
		Constructor<TaskDetail> taskDetailFactory = null,
		Constructor<ExportTaskLogOptionsDetail> exportDetailFactory = null,
		Constructor<EditRootCauseItemDetail> editRootCauseFactory = null
	) : base(drawerContainer, window, project)
	{
		this.projectTabs = window;
		this.application = application;
		this.taskDetailFactory = taskDetailFactory;
		this.filterViewModel = filterViewModel;
		this.multipleTaskDetailViewModel = multipleTaskDetailViewModel;
		this.settings = settings;
		this.timeService = timeService;
		this.cameraService = cameraService;
		this.exportDetailFactory = exportDetailFactory;
		this.editRootCauseFactory = editRootCauseFactory;
		// A null project or role gives false here. AddTaskImpl reads the permission again each
		// time the command runs.
		CanCreateTasks = project?.LoggedInRole?.IsActionAllowed(PermissionType.TaskNoAnnotationCreate) ?? false;

		// Filtering can't be executed while the RootCause tab is selected, because its CanExecute
		// follows the tab stream.
		ToggleFilter = ReactiveCommandEx.Create(onSelectedTabChanged.Select(x => x != TaskLogTab.RootCause));
		ToggleEdit = ReactiveCommandEx.Create();
		ToggleNone = ReactiveCommandEx.Create();
		AddTask = ReactiveCommandEx.Create(this.WhenAnyValue(x => x.CanCreateTasks), AddTaskImpl);

		// Ensures that when opening the drawer state of in X, we navigate to Y, so
		// that its easy to revert the state to how it would have been when we close the drawer
		Observable.Merge(
				ToggleFilter.Select(_ => DetailDrawerMode.Filter),
				ToggleEdit.Select(_ => DetailDrawerMode.Edit),
				ToggleNone.Select(_ => DetailDrawerMode.None))
			.Select(toggled => Mode != toggled ? toggled : DetailDrawerMode.None)
			.ToPropertyEx(this, x => x.Mode, deferSubscription: false, scheduler: RxApp.MainThreadScheduler)
			.AddTo(disposables);
		// IsEditing and IsFiltering are both derived from the single Mode value, so they can never
		// both be true at once.
		this.WhenAnyValue(x => x.Mode)
			.Select(mode => mode == DetailDrawerMode.Edit)
			.ToPropertyEx(this, x => x.IsEditing, deferSubscription: false, scheduler: RxApp.MainThreadScheduler)
			.AddTo(disposables);
		this.WhenAnyValue(x => x.Mode)
			.Select(mode => mode == DetailDrawerMode.Filter)
			.ToPropertyEx(this, x => x.IsFiltering, deferSubscription: false, scheduler: RxApp.MainThreadScheduler)
			.AddTo(disposables);

		// WhenAnyValue also emits the current value on subscription, so Update runs once during
		// construction as well as on every later Mode change.
		this.WhenAnyValue(x => x.Mode)
			.Subscribe(_ => Update())
			.AddTo(disposables);

		selectedRows = selected;
		onSelectionChanged
			.Subscribe(() =>
			{
				// Outside Edit mode, a non-empty selection executes ToggleEdit. The Mode change
				// that follows calls Update itself, hence the early return. In Edit mode, or when
				// nothing is selected, Update refreshes the drawers for the new selection.
				if (Mode == DetailDrawerMode.None || Mode == DetailDrawerMode.Filter)
				{
					if (selectedRows.Count > 0)
					{
						ToggleEdit.SafeExecute();
						return;
					}
				}
				Update();
			})
			.AddTo(disposables);

		onSelectedTabChanged
			.Subscribe(x =>
			{
				// The root cause editor stays open while its own tab is selected.
				if (x == TaskLogTab.RootCause)
				{
					return;
				}

				// Only a root cause editor is closed when leaving that tab; other drawer types
				// stay open.
				if (CurrentlyOpenDrawer() is EditRootCauseItemDetail)
				{
					CloseAll();
				}
			})
			.AddTo(disposables);
	}

	private void Update()
	{
		switch (Mode)
		{
			case DetailDrawerMode.None:
				if (HasOpenDrawer)
				{
					base.CloseAll();
				}
				break;
			case DetailDrawerMode.Filter:
				ShowFilterDrawer(filterViewModel);
				break;
			case DetailDrawerMode.Edit:
				// Example with 1 row: that task is shown and EntityViewed is fired. With 3 rows:
				// the multi-task drawer is shown. With 0 rows: CloseAll runs, and because it has
				// no exempt drawer it executes ToggleNone. If selectedRows is null, every
				// comparison is false and nothing happens.
				if (selectedRows?.Count == 1)
				{
					var task = selectedRows[0];
					this.ShowTask(task);
					application.Events.EntityViewed.Fire(task, this.area);
				}
				else if (selectedRows?.Count > 1)
				{
					this.ShowFilterDrawer(multipleTaskDetailViewModel);
				}
				else if (selectedRows?.Count == 0)
				{
					CloseAll();
				}
				break;
			default:
				throw new ArgumentException($"Unexpected {nameof(DetailDrawerMode)} {Mode}");
		}
	}

	public void ShowFilterDrawer(TaskLogFilterViewModel viewModel)
	{
		// A new filter drawer is built on every call. Its close button runs ToggleFilter, which
		// moves Mode from Filter back to None.
		var drawer = new TaskLogFilter(project, viewModel);
		drawer.Drawer.CloseClicked += (_, _) =>
		{
			ToggleFilter.SafeExecute();
		};
		AddDrawer(drawer, false, true);
	}

	/// <summary>
	/// Opens the export task drawer, or closes it if it is open
	/// </summary>
	public void ToggleShare(ExportTaskLogOptionsViewModel exportViewModel)
	{
		// While an export options or staple pack drawer is open, calling this closes everything
		// instead of opening another export drawer.
		if (CurrentlyOpenDrawer() is StaplePackDetail or ExportTaskLogOptionsDetail)
		{
			CloseAll();
			return;
		}

		AddDrawer(exportDetailFactory.Invoke(_ => new ExportTaskLogOptionsDetail(exportViewModel)));
	}

	public void ShowRootCauseItem(IRootCauseItem rootCauseItem)
	{
		AddDrawer(editRootCauseFactory.Invoke(_ => new EditRootCauseItemDetail(project, rootCauseItem)));
	}

	/// <summary>
	/// Show a task in a drawer. If the task is null it will be created.
	/// </summary>
	public void ShowTask(Punch task)
	{
		// For a new task (null), stampToShow stays null and creationArgs records the task log as
		// the creation source for the TaskDetail.
		var stampToShow = task?.ActiveStamp;
		var masterCommand = ReactiveCommandEx.Create(() =>
			project.Edit(tx =>
			{
				stampToShow.ChangeVisibility(tx);
				application.Events.EntityEdited.Fire(stampToShow, area, tx);
			})
		);
		TaskCreationSourceEventArgs creationArgs = null;
		if (task == null)
		{
			creationArgs = new TaskCreationSourceEventArgs
			{
				Source = EntityCreationSource.TaskLog
			};
		}

		var drawer = taskDetailFactory.Invoke(_ => new TaskDetail(task, projectTabs, area, toastManager, masterCommand, CloseAllNoAnimation, false, creationArgs, filterViewModel));
		// A newly created task is added to the selection after a toast is shown. The handler is
		// attached before CreateTaskIfNew so an event raised during that call still reaches it.
		drawer.ViewModel.NewTaskCreated += newTask =>
		{
			toastManager.ShowToast(Localization.Resources.TaskCreated, default);
			selectedRows.Add(drawer.ViewModel.Task);
		};
		drawer.ViewModel.CreateTaskIfNew();

		drawer.AddPhotosRequested += (sender, args) => OnAddPhotos(drawer, FromApplicationLocation.StampMarkup, args, stampToShow?.Sheet, application, area, settings, timeService, cameraService);

		// Set up the photo clicked handler.
		drawer.PhotoClicked += PhotoClickedHandler;

		// The single stamp is passed through the params array as a one-element array.
		drawer.Drawer.MasterCommand = ReactiveCommandEx.CreateFromTask(() =>
			MasterSelectedTasksImpl(stampToShow)
		);

		drawer.Drawer.DeleteCommand = ReactiveCommandEx.CreateFromTask(() =>
			DeleteSelectedTasksImpl(drawer.ViewModel.Task)
		);

		// A task with no Uid was never saved, so clearing its IssueList detaches the unsaved task.
		// ToggleEdit then moves Mode from Edit back to None.
		drawer.Drawer.CloseClicked += (_, _) =>
		{
			// Abort dangling new punches
			if (drawer.ViewModel.Task.Uid == null)
			{
				drawer.ViewModel.Task.IssueList = null;
			}

			ToggleEdit.SafeExecute();
		};

		// Add the drawer to the sidebar
		AddDrawer(drawer);

		// CommentUidToFocus is used by one ShowTask call only. The focus request is started
		// without being awaited, and the value is cleared right away.
		if (CommentUidToFocus != null)
		{
			drawer.FocusComment(CommentUidToFocus).RunAsync();
			CommentUidToFocus = null;
		}
	}

	/// <summary>
	/// Show multiple tasks in a drawer.
	/// </summary>
	public void ShowFilterDrawer(MultipleTaskDetailViewModel viewModel)
	{
		// Only the first child of the container is checked. If it already shows multiple tasks, it
		// is left in place and no second drawer is added.
		if (HasOpenDrawer)
		{
			var drawer = (IDetailDrawer)drawerContainer.Children[0];
			if (drawer.ViewModelBase is MultipleTaskDetailViewModel)
			{
				// Multiple task details for the current selection is already open so we
				// are simply going to reveal that.
				return;
			}
		}

		var multipleTaskDetail = new MultipleTaskDetail(viewModel, toastManager);
		multipleTaskDetail.Drawer.DeleteCommand = ReactiveCommandEx.CreateFromTask(() =>
			DeleteSelectedTasksImpl(viewModel.GetSelectedTasks())
		);
		multipleTaskDetail.Drawer.CloseClicked += (_, _) =>
		{
			ToggleEdit.SafeExecute();
		};

		AddDrawer(multipleTaskDetail);
	}

	private void AddTaskImpl()
	{
		Logger.LogInfo("Add Task");
		CanCreateTasks = project.LoggedInRole.IsActionAllowed(PermissionType.TaskNoAnnotationCreate);
		// Adding a task does nothing if the permission is now denied or a TaskDetail in Create
		// mode is already open. This keeps repeated Add clicks from stacking new-task drawers.
		// After a drawer opens, the selection is cleared.
		if (CanCreateTasks == false || CurrentlyOpenDrawer() is TaskDetail { ViewModel.DrawerMode: DetailDrawerMode.Create })
		{
			return;
		}

		// The empty parameter means we want a new task.
		ShowTask(null);

		// clear selections
		selectedRows.Clear();
	}

	/// <summary>
	/// When an exempt drawer is passed, Mode is kept because that drawer stays open. With no exempt
	/// drawer, ToggleNone resets Mode, and Update then finds no drawer left to close.
	/// </summary>
	public override void CloseAll(IDetailDrawer except = null, bool disregardDrawerAnimationStatus = false)
	{
		base.CloseAll(except, disregardDrawerAnimationStatus);

		// In cases where we are not opening another drawer as a part of closing all
		if (except == null)
		{
			ToggleNone.SafeExecute();
		}
	}

	private async Task MasterSelectedTasksImpl(params Stamp[] stamps)
	{
		await stamps.MasterAnnotations(application.Events, area);
	}

	private async Task DeleteSelectedTasksImpl(params Punch[] tasks)
	{
		// After deletion, the drawers are closed without animation. CloseAllNoAnimation is also
		// the close callback handed to each TaskDetail.
		await tasks.PermanentlyDeleteTasks(application.Events, area);

		// Close Edit drawer
		CloseAllNoAnimation();
	}

	/// <summary>
	/// Besides the base cleanup, the two view models passed into the constructor are disposed here.
	/// </summary>
	public override void Dispose()
	{
		base.Dispose();
		multipleTaskDetailViewModel?.Dispose();
		filterViewModel?.Dispose();
	}
}
