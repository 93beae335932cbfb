/*
 * Hosts a picker dialog for attachments, snapshots, photos, tasks, forms and sheets, copying each
 * list view's selection into the view model's Selected properties. The constructor builds grouped
 * and sorted collection views. The activation block shows only the tabs the view model allows,
 * binds counts and command buttons, and hides tab headers when just one tab is visible. Nested
 * task and new-form dialogs are kept in fields so the static ShowDialog can inspect them after the
 * picker closes. If a stamp placement or form creation was under way, ShowDialog records the
 * selected ids and tab, waits for the screen stack to return to the original screen, and shows a
 * fresh picker with that state restored.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Autodesk.RALNONO.AnalyticsLib;
using DordeTor.Dialogs;
using DordeTor.Feature.Collaboration.FieldReports.Dialogs;
using DordeTor.Feature.Collaboration.Tasks.Dialogs;
using DordeTor.Feature.Records.SheetView.Controls.Helpers;
using DordeTor.Foundation.Models;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels;
using DordeTor.Library.Feature.Collaboration.Photos;
using DordeTor.Library.Feature.Collaboration.Photos.Services;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Properties;
using DordeTor.Library.Services;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Dialog;
using DordeTor.Localization;
using DordeTor.Ui.Dialogs;
using DordeTor.Ui.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using ReactiveUI;
using SexyInject;
using ListSortDirection = System.ComponentModel.ListSortDirection;
using ReferenceType = DordeTor.Library.DataModels.ReferenceType;

// @formatter:off

namespace DordeTor.Feature.Frameworks.ReferencePicker.Dialogs
{
	using ListViewItem = global::DordeTor.Ui.ListViewItem;
	using ProjectTabs = global::DordeTor.Feature.Frameworks.ProjectTabs.ProjectTabs;
	using Resources = global::DordeTor.Localization.Resources;

	public partial class ReferencePickerDialog : ReferencePickerDialogBase, IDialog, IViewWithOnDemandImageDeployerContainer
	{
		/// <summary>
		/// Factories for the nested task and new-form dialogs; each is invoked with a lambda that
		/// builds the dialog from this picker's own fields.
		/// </summary>
		private readonly Constructor<TaskDialog> _taskDetailFactory;
		private readonly Constructor<NewFieldReportDialog> _newFieldReportDialogFactory;
		/// <summary>
		/// Last task dialog opened from this picker, null until ShowTaskModal runs; ShowDialog
		/// reads its IsPlacingStamp and Task after the picker closes.
		/// </summary>
		private TaskDialog _taskDialog;
		/// <summary>
		/// Last new-form dialog opened by AddForm; ShowDialog uses its created report or chosen
		/// draft to add that form to the restored selection.
		/// </summary>
		private NewFieldReportDialog _newFieldReportDialog;

		private readonly ProjectTabs projectTabs;
		private readonly Project _project;

		private readonly DordeTorEvents _events;
		private readonly ApplicationArea _area;
		private readonly AttachmentNamespace _newAttachmentsNamespace;
		private readonly TaskCreationSourceEventArgs _creationSource;
		private readonly PhotoReferencerType _photoReferencerType;
		private readonly ISettings _settings;
		private readonly ITimeService _timeService;
		private readonly ICameraService _cameraService;
		private readonly IApplication _application;
		
		/// <summary>
		/// These commands are created only inside the activation block and only for tabs that are
		/// shown, so they stay null while their tab is hidden.
		/// </summary>
		private ReactiveCommand<Unit, Unit> AddAttachment { get; set; }
		private ReactiveCommand<Unit, Unit> AddPhoto { get; set; }
		private ReactiveCommand<Unit, Unit> AddForm { get; set; }

		public IOnDemandImageDeployerContainer DeployerContainerViewModel => ViewModel;
		
		/// <summary>
		/// Shows a picker and returns its result. If the picker closed while a nested task was
		/// placing a stamp or a form was being created, the result is deferred until a recreated
		/// picker is closed; that picker is shown once the screen stack returns to the current
		/// screen. Both providers are called again for it, so it gets a new view model.
		/// </summary>
		public static async Task<DialogResult> ShowDialog(
			IContainerWindow window, 
			Func<ReferencePickerDialogViewModel, ReferencePickerDialog> dialogProvider, 
			Func<ReferencePickerDialogViewModel> pickerViewModelProvider)
		{
			TaskCompletionSource<DialogResult> delayedResult = null;
			// Captured before showing, so the handler can tell when the user has come back to the
			// same screen.
			var thisScreen = window.ScreenStack.CurrentScreen;
			var dialog = dialogProvider(pickerViewModelProvider());
			var dialogResult = await window.ShowDialog(dialog); // This does not return until the dialog is closed
			// Read after close so the recreated picker reopens on the same tab.
			var selectedTabIndex = dialog.tabControl.SelectedIndex;

			if (dialog._taskDialog?.ViewModel.IsPlacingStamp == true || dialog.ViewModel.IsCreatingForm)
			{
				// Selection is flattened to plain ids because the recreated picker has a new view
				// model with different item instances. The task being edited is appended so it
				// ends up selected too; a null dialog task is dropped by the Where.
				var selectedTaskUids = dialog.ViewModel.SelectedTasks
					.EmptyIfNull()
					.Concat(new[] {dialog._taskDialog?.ViewModel?.Task})
					.Where(x => x is not null)
					.Select(x => x!.Uid)
					.ToArray();
				var selectedAttachments = dialog.ViewModel.SelectedAttachments
					.EmptyIfNull()
					.Select(x => x.Attachment.Uid)
					.ToArray();
				var selectedPhotos = dialog.ViewModel.SelectedPhotos
					.EmptyIfNull()
					.Select(x => x.ImageUrl)
					.ToArray();
				var selectedSnapshots = dialog.ViewModel.SelectedSnapshots
					.EmptyIfNull()
					.Select(x => x.Uid)
					.ToArray();
				var selectedSheets = dialog.ViewModel.SelectedSheets
					.EmptyIfNull()
					.Select(x => x.Sheet.SheetHistoryUid)
					.ToArray();
				// Finds the form produced by the nested form dialog, preferring a newly created
				// report over a chosen existing draft; SingleOrDefault throws if more than one
				// form matches that Uid.
				var selectedForm = dialog.ViewModel.AllForms.SingleOrDefault(x =>
					x.Form.Uid == (dialog._newFieldReportDialog?.ViewModel?.CreatedFieldReport?.Uid ??
					               dialog._newFieldReportDialog?.ViewModel?.SelectedExistingDraft?.Uid));
				var selectedForms = dialog.ViewModel.SelectedForms
					.EmptyIfNull()
					.Concat(new[] {selectedForm})
					.Where(x => x is not null)
					.Select(x => x!.Form.Uid)
					.ToArray();
				
				// Kept so the recreated picker can reopen the task dialog for the same task after
				// its selection is restored.
				Punch? taskBeingPlaced = dialog._taskDialog?.ViewModel?.Task;
				// Declared as null first so the lambda can refer to itself when it unsubscribes.
				EventHandler<EventArgs>? handler = null;
				handler = async (sender, args) =>  // Preserve the state of the last dialog that was open
				{
					// Other screen changes are ignored, and the handler stays subscribed until the
					// original screen is current again.
					if (window.ScreenStack.CurrentScreen == thisScreen)
					{
						var resurrectedReferencePickerDialog = dialogProvider(pickerViewModelProvider()); // recreate a new instance
						// Restoration waits for activation because the list views' bound items and
						// the tab setup are created in the activation block.
						resurrectedReferencePickerDialog.WhenActivated((Action<IDisposable> _) =>
						{
							resurrectedReferencePickerDialog.SetSelectedItems(selectedTaskUids, selectedSnapshots, selectedPhotos, selectedAttachments, selectedForms, selectedSheets);
							resurrectedReferencePickerDialog.tabControl.SelectedIndex = selectedTabIndex;
							if (taskBeingPlaced != null)
							{
								// The task modal is started here but not awaited inside the
								// activation callback.
								resurrectedReferencePickerDialog.ShowTaskModal(taskBeingPlaced).RunAsync();
							}
						});

						dialogResult = await window.ShowDialog(resurrectedReferencePickerDialog);
						// Unsubscribes only after the recreated picker has closed.
						window.ScreenStack.ScreenChanged -= handler;

						// Completes the caller's await with the recreated picker's result.
						delayedResult.SetResult(dialogResult);
					}
				};
				window.ScreenStack.ScreenChanged += handler;
				
				// This delays until the handler has finished running
				delayedResult = new TaskCompletionSource<DialogResult>();
				// The lambda captures the variable rather than its starting null, and
				// ScreenChanged can only fire after this assignment, so the handler sees this task
				// source.
				return await delayedResult.Task;
			}

			// An ordinary close returns the first result directly.
			return dialogResult;
		}

		/// <summary>
		/// Optional services default to null and are stored as given; events, settings, time,
		/// camera and application are passed on to the upload and photo helpers, and the factories
		/// are used when nested dialogs open.
		/// </summary>
		public ReferencePickerDialog(
			ProjectTabs projectTabs,
			ApplicationArea area,
			ReferencePickerDialogViewModel viewModel,
			AttachmentNamespace newAttachmentsNamespace,
			TaskCreationSourceEventArgs creationSource,
			PhotoReferencerType photoReferencerType,
			DordeTorEvents? events = null,
			ISettings? settings = null,
			ITimeService? timeService = null,
			ICameraService? cameraService = null,
			IApplication? application = null,
			Constructor<TaskDialog>? taskDetailFactory = null,
			Constructor<NewFieldReportDialog>? newFieldReportDialogFactory = null)
		{
			InitializeComponent();
			this.projectTabs = projectTabs;
			this._project = projectTabs.Project;
			this._events = events;
			this._area = area;
			this._newAttachmentsNamespace = newAttachmentsNamespace;
			this._creationSource = creationSource;
			this._photoReferencerType = photoReferencerType;
			this._settings = settings;
			this._timeService = timeService;
			this._cameraService = cameraService;
			this._application = application;
			this._taskDetailFactory = taskDetailFactory;
			this._newFieldReportDialogFactory = newFieldReportDialogFactory;

			ViewModel = viewModel;

			// Attachments are shown in groups keyed by their group name.
			var attachmentsView = new ListCollectionView(ViewModel.FilteredAttachments);
			attachmentsView.GroupDescriptions.Add(new PropertyGroupDescription("GroupInfo.Name"));
			attachmentsListView.ItemsSource = attachmentsView;

			// These groups are reached through the type, so each constructed picker resets the
			// non-archived group to expanded and the archived group to collapsed.
			FormItemViewModel.NonArchivedGroup.IsExpanded = true;
			FormItemViewModel.ArchivedGroup.IsExpanded = false;

			if (ViewModel.ShowFormsTab)
			{
				// Falls back to an empty array when the view model has no filtered forms. Live
				// grouping lets items move between groups as GroupInfo changes; sorting puts
				// higher ReversedPosition groups first, then forms in descending order.
				var formsView = new ListCollectionView((IList)ViewModel.FilteredForms ?? Array.Empty<FormItemViewModel>());
				formsView.GroupDescriptions.Add(new PropertyGroupDescription("GroupInfo"));
				formsView.IsLiveGrouping = true;
				formsView.SortDescriptions.Add(
					new SortDescription("GroupInfo.ReversedPosition", ListSortDirection.Descending));
				formsView.SortDescriptions.Add(
					new SortDescription("Form", ListSortDirection.Descending));
				formsListView.ItemsSource = formsView;
			}

			if (ViewModel.ShowSheetsTab)
			{
				// Sheets are bound directly, without a collection view.
				sheetsListView.ItemsSource = ViewModel.FilteredSheets;
			}

			this.WhenActivated((CompositeDisposable disposables) =>
			{
				// Every binding is added to disposables so it ends when the view deactivates.
				this.
					WhenAnyValue(v => v.ViewModel).
					BindTo(this, x => x.DataContext).
					AddTo(disposables);

				this.
					Bind(ViewModel, vm => vm.SearchText, v => v.searchTextBox.Text).
					AddTo(disposables);

				this.
					Bind(ViewModel, vm => vm.SelectedTabIndex, v => v.tabControl.SelectedIndex).
					AddTo(disposables);

				this.
					OneWayBind(ViewModel, vm => vm.ShowEmptyListPlaceholder, v => v.placeholderTextBlock.Visibility).
					AddTo(disposables);
				this.
					OneWayBind(ViewModel, vm => vm.EmptyStateText, v => v.placeholderTextBlock.Text).
					AddTo(disposables);

				// visibleTabs counts the shown tabs; selectedTab ends up holding the index of the
				// last shown tab, which is used only when exactly one tab is shown.
				var visibleTabs = 0;
				var selectedTab = 0;
				
				// ========= Attachments
				// Hide or show the attachments tab. If it is showing, then hook up the command buttons.
				if (ViewModel.ShowAttachmentTab)
				{
					visibleTabs++;
					selectedTab = ViewModel.GetTab(ReferenceType.Attachment);
					attachmentsTabItem.Visibility = Visibility.Visible;
					this.OneWayBind(ViewModel, vm => vm.FilteredAttachments.Count, v => v.attachmentsTabItem.Text,
						count => string.Format(UnifiedResourceMapper.GetResource("DocumentsWithCountFormat"), count)).AddTo(disposables);
					this.OneWayBind(ViewModel, vm => vm.CanUploadAttachments, v => v.addAttachmentButton.Visibility).AddTo(disposables);
					// The command's can-execute follows CanUploadAttachments, matching the
					// button's visibility.
					AddAttachment = ReactiveCommandEx.CreateFromTask(this.WhenAnyValue(x => x.ViewModel.CanUploadAttachments), AddAttachmentImpl);
					addAttachmentButton.Command = AddAttachment;
				}

				// ========= Snapshots
				// Hide or show the snapshots tab. If it is showing, then hook up the command buttons.
				if (ViewModel.ShowSnapshotTab)
				{
					visibleTabs++;
					selectedTab = ViewModel.GetTab(ReferenceType.Snapshot);
					snapshotsTabItem.Visibility = Visibility.Visible;
					this.
						OneWayBind(ViewModel, vm => vm.FilteredSnapshots, v => v.snapshotsListView.ItemsSource,
							list => new ListCollectionView(list)).
						AddTo(disposables);

					this.
						OneWayBind(ViewModel, vm => vm.FilteredSnapshots.Count, v => v.snapshotsTabItem.Text, 
							count => string.Format(Localization.Resources.SnapshotsWithCountFormat, count)).
						AddTo(disposables);
					// No command buttons on snaps tab
				}

				// ========= Photos
				// Hide or show the photos tab. If it is showing, then hook up the command buttons.
				if (ViewModel.ShowPhotosTab)
				{
					visibleTabs++;
					selectedTab = ViewModel.GetTab(ReferenceType.Photo);
					photosTabItem.Visibility = Visibility.Visible;
					this.
						OneWayBind(ViewModel, vm => vm.FilteredPhotos, v => v.photosListView.ItemsSource,
							list => new ListCollectionView(list)).
						AddTo(disposables);
					this.
						OneWayBind(ViewModel, vm => vm.FilteredPhotos.Count, v => v.photosTabItem.Text, 
							count => string.Format(Localization.Resources.PhotosWithCount, count)).
						AddTo(disposables);
					this.OneWayBind(ViewModel, vm => vm.CanUploadPhotos, v => v.addPhotoButton.Visibility).AddTo(disposables);
					// Unlike the attachment command, the photo command has no can-execute
					// condition; only the button's visibility follows CanUploadPhotos.
					AddPhoto = ReactiveCommandEx.CreateFromTask(AddPhotoImpl);
					addPhotoButton.Command = AddPhoto;
				}

				// ========= Tasks
				// If the tab is allowed and the feature flag is on, show the tasks-or-issues tab
				// and hook up the command buttons.
				if (ViewModel.ShowTasksTab && _project.IsFeatureFlagEnabled(DordeTorProjectFeatureFlag.TaskReferences))
				{
					// The tasks tab also needs the project's TaskReferences feature flag, so it
					// can stay hidden even when the view model allows it.
					visibleTabs++;
					selectedTab = ViewModel.GetTab(ReferenceType.Task);
					tasksTabItem.Visibility = Visibility.Visible;
					this.
						OneWayBind(ViewModel, vm => vm.FilteredTasks, v => v.tasksOrIssuesListView.ItemsSource,
							list => new ListCollectionView(list)).
						AddTo(disposables);
					this.
						OneWayBind(ViewModel, vm => vm.FilteredTasks.Count, v => v.tasksTabItem.Text, 
							count => string.Format(Localization.Resources.TasksWithCountFormat, count)).
						AddTo(disposables);
					// New tasks go through ShowTaskModal with no task.
					var createTaskOrIssue = new Func<Task>(AddTaskImpl);
					addTaskOrIssueButton.Text = Localization.Resources.NewTask;
					this.OneWayBind(ViewModel, vm => vm.CanCreateTaskOrIssue, v => v.addTaskOrIssueButton.Visibility).AddTo(disposables);
					addTaskOrIssueButton.Command = ReactiveCommandEx.CreateFromTask(createTaskOrIssue);

				}

				// ========= Forms
				// Hide or show the forms tab. If it is showing, then hook up the command buttons.
				if (ViewModel.ShowFormsTab)
				{
					visibleTabs++;
					selectedTab = ViewModel.GetTab(ReferenceType.Form);
					formsTabItem.Visibility = Visibility.Visible;
					this.OneWayBind(ViewModel, vm => vm.FilteredForms.Count, v => v.formsTabItem.Text, 
						count => string.Format(Localization.Resources.FormsWithCountFormat, count)).AddTo(disposables);
					// The grouped templates' subscriptions live only for this call and are
					// disposed by the using when the lambda ends. IsCreatingForm is true only
					// while the form dialog is open; ShowDialog reads it to decide whether the
					// picker must be restored.
					AddForm = ReactiveCommand.CreateFromTask(async () =>
					{
						using var templateDisposables = new CompositeDisposable();
						var groupedTemplates = FieldReportLogViewModel.GetGroupedTemplates(_project, Observable.Empty<Unit>(), () => null, templateDisposables);
						_newFieldReportDialog = _newFieldReportDialogFactory.Invoke(_ =>
							new NewFieldReportDialog(projectTabs, _project, groupedTemplates, false, _ => { }));
						ViewModel.IsCreatingForm = true;

						var dialogResult = await DialogManager.ShowDialog(Window, _newFieldReportDialog);
						ViewModel.IsCreatingForm = false;
						// A created report wins over a chosen draft; the matching item is looked
						// up in AllForms and added to the list view's selection.
						var newForm = _newFieldReportDialog.ViewModel.CreatedFieldReport ?? _newFieldReportDialog.ViewModel.SelectedExistingDraft;
						var newFormItem = newForm == null ? null : ViewModel.AllForms.FirstOrDefault(x => x.Form.Uid == newForm.Uid);
						if (newFormItem != null)
						{
							formsListView.SelectedItems.Add(newFormItem);
						}
					}).AddTo(disposables);
					// Pushes each form the view model reports as selected into the list view's
					// selection.
					this.WhenAnyValue(x => x.ViewModel.SelectedForms).
						Subscribe(selected =>
						{
							foreach (var item in selected)
							{
								formsListView.SelectedItems.Add(item);
							}
						}).AddTo(disposables);
					// The forms selection handler is subscribed here on activation, while the
					// other lists are subscribed once in the constructor.
					formsListView.SelectionChanged += FormSelectionChanged;
					createFormButton.Command = AddForm;
				}

				// ========= Sheets
				// Hide or show the sheets tab.
				if (ViewModel.ShowSheetsTab)
				{
					visibleTabs++;
					selectedTab = ViewModel.GetTab(ReferenceType.Sheet);
					sheetsTabItem.Visibility = Visibility.Visible;
					this.OneWayBind(ViewModel, vm => vm.FilteredSheets.Count, v => v.sheetsTabItem.Text, count => string.Format(Localization.Resources.SheetsWithCountFormat, count)).AddTo(disposables);
				}

				// Ctrl+F focuses the search box.
				var focusSearchAction = ReactiveCommandEx.Create();

				focusSearchAction.
					Subscribe(_ =>
						{
							searchTextBox.FullFocus();
						}).
					AddTo(disposables);

				// Pushes a Ctrl+F binding on top of the window's key bindings; its disposable is
				// added to disposables so it ends with activation.
				this.SupersedeWindowKeyBindings(out var bindings).AddTo(disposables);
				bindings.Push(
					new InputBindingCollection(
						new[]
						{
							new InputBinding(
								focusSearchAction,
								new KeyGesture(Key.F, ModifierKeys.Control))
						}));

				// With a single tab, headers are hidden and that tab is selected; for example, if
				// only photos are shown, visibleTabs is 1 and selectedTab is GetTab(Photo).
				if (visibleTabs == 1)
				{
					tabControl.HasHeaders = false;
					tabControl.SelectedIndex = selectedTab;
				}
			});

			// Confirming an item in photos, attachments or snapshots runs the primary command;
			// tasks, forms and sheets have no confirm handler.
			photosListView.ItemConfirmed += OnItemConfirmed;
			attachmentsListView.ItemConfirmed += OnItemConfirmed;
			snapshotsListView.ItemConfirmed += OnItemConfirmed;
			// Each selection handler copies its list's current selection into the view model.
			photosListView.SelectionChanged += PhotoSelectionChanged;
			attachmentsListView.SelectionChanged += AttachmentSelectionChanged;
			snapshotsListView.SelectionChanged += SnapshotSelectionChanged;
			tasksOrIssuesListView.SelectionChanged += TaskOrIssuesSelectionChanged;
			sheetsListView.SelectionChanged += SheetSelectionChanged;

			// Files dropped on the attachments list are handled by Dragdrop_DropComplete.
			var dragdrop = new DragDropBehavior(AcceptedFiles.Attachments, true);
			dragdrop.DropCompleteWithFileInfo += Dragdrop_DropComplete;
			dragdrop.Attach(attachmentsListView);
		}

		private void SelectTasksTab()
		{
			tabControl.SelectedIndex = ViewModel.GetTaskTab();
		}

		/// <summary>
		/// Restores selection by id: each id is looked up in the view model and skipped when
		/// nothing matches. Tasks, snapshots, photos and attachments are matched against their
		/// filtered lists, so items outside the current filter are not selected; forms and sheets
		/// are matched against the full lists. Photos match on image URL, sheets on sheet history
		/// Uid.
		/// </summary>
		public void SetSelectedItems(
			IEnumerable<string>? tasks,
			IEnumerable<string>? snapshotUids,
			IEnumerable<string>? photoUrls,
			IEnumerable<string>? attachmentUids,
			IEnumerable<string>? formUids,
			IEnumerable<string>? sheetHistoryUids)
		{
			foreach (var taskUid in tasks)
			{
				var matchingItem = ViewModel.FilteredTasks.FirstOrDefault(x => x.Uid == taskUid);
				if (matchingItem != null)
				{
					tasksOrIssuesListView.SelectedItems.Add(matchingItem);
				}
			}

			foreach (var snapshotUid in snapshotUids)
			{
				var matchingItem = ViewModel.FilteredSnapshots.FirstOrDefault(x => x.Uid == snapshotUid);
				if (matchingItem != null)
				{
					snapshotsListView.SelectedItems.Add(matchingItem);
				}
			}

			foreach (var photoUrl in photoUrls)
			{
				var matchingItem = ViewModel.FilteredPhotos.FirstOrDefault(x => x.ImageUrl == photoUrl);
				if (matchingItem != null)
				{
					photosListView.SelectedItems.Add(matchingItem);
				}
			}

			// Photo selection is pushed into the view model explicitly here, with null event args;
			// this method makes no such call for the other lists.
			PhotoSelectionChanged(this, null);

			foreach (var attachmentUid in attachmentUids)
			{
				var matchingItem = ViewModel.FilteredAttachments.FirstOrDefault(x => x.Attachment?.Uid == attachmentUid);
				if (matchingItem != null)
				{
					attachmentsListView.SelectedItems.Add(matchingItem);
				}
			}

			foreach (var formUid in formUids)
			{
				var matchingItem = ViewModel.AllForms.FirstOrDefault(x => x.Form.Uid == formUid);
				if (matchingItem != null)
				{
					formsListView.SelectedItems.Add(matchingItem);
				}
			}

			foreach (var sheetHistoryUid in sheetHistoryUids)
			{
				var matchingItem = ViewModel.AllSheets.FirstOrDefault(x => x.Sheet.SheetHistoryUid == sheetHistoryUid);
				if (matchingItem != null)
				{
					sheetsListView.SelectedItems.Add(matchingItem);
				}
			}
		}

		/// <summary>
		/// Opens the task dialog with no task, for creating a new one.
		/// </summary>
		public async Task AddTaskImpl()
		{
			await ShowTaskModal(null);
		}

		/// <summary>
		/// Stores the dialog in _taskDialog before showing it, so ShowDialog can inspect it if the
		/// picker closes meanwhile. After it closes, the resulting task is selected unless it is
		/// null or deleted.
		/// </summary>
		public async Task ShowTaskModal(Punch? task)
		{
			_taskDialog = _taskDetailFactory.Invoke(_ =>
				new TaskDialog(
					task, 
					_area, 
					projectTabs, 
					_creationSource));
			await DialogManager.ShowDialog(Window, _taskDialog);
			var taskResult = _taskDialog.ViewModel.Task;
			// wait until the task dialog exits before selecting it
			if (taskResult is { IsDeleted: false })
			{
				tasksOrIssuesListView.SelectedItems.Add(taskResult);
			}
		}

		/// <summary>
		/// Replaces the view-model list with an immutable copy of the current selection, keeping
		/// only items of the expected type; the handlers below work the same way.
		/// </summary>
		private void SnapshotSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			ViewModel.SelectedSnapshots =
				snapshotsListView
					.SelectedItems
					.OfType<Snapshot>()
					.ToImmutableList();
		}

		private void PhotoSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			ViewModel.SelectedPhotos =
				photosListView.SelectedItems
					.OfType<PhotoItemViewModel>()
					.ToImmutableList();
		}
		
		private void AttachmentSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			ViewModel.SelectedAttachments =
				attachmentsListView.SelectedItems
					.OfType<AttachmentItemViewModel>()
					.ToImmutableList();
		}

		private void TaskOrIssuesSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			ViewModel.SelectedTasks =
				tasksOrIssuesListView.SelectedItems
					.OfType<Punch>()
					.ToImmutableList();
		}
		
		private void FormSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			ViewModel.SelectedForms =
				formsListView.SelectedItems
					.OfType<FormItemViewModel>()
					.ToImmutableList();
		}
		
		private void SheetSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			ViewModel.SelectedSheets =
				sheetsListView.SelectedItems
					.OfType<SheetItemViewModel>()
					.ToImmutableList();
		}

		/// <summary>
		/// Captures or picks photos and hands them to the view model with this picker's referencer
		/// type. On success the picker closes with the primary result; when AddPhoto returns false,
		/// a photos-cancelled event carrying the area and origin is fired instead.
		/// </summary>
		private async Task AddPhotoImpl()
		{
			var (paths, origin, tags) = FilePickerUtils.CaptureOrPickPhotos(_application, _project, _settings, _timeService, _cameraService,
					FromApplicationLocation.Reference, true);
			var result = await ViewModel.AddPhoto(paths, origin, _photoReferencerType, tags);
			if (result)
			{
				Close(DialogResult.Primary);
			}
			else
			{
				_application.Events.PhotosCreateCancelled.Fire(new PhotosCancelledEventArgs(_area, origin));
			}
		}

		private async Task AddAttachmentImpl()
		{
			// Permission is checked again at run time, even though the command's can-execute
			// follows the same flag.
			if (ViewModel.CanUploadAttachments)
			{
				var chosenFiles = FilePickerUtils.PickFiles(AcceptedFileTypes.AttachmentFileTypes, true);
				// A null result means nothing was chosen, and the method ends.
				if (chosenFiles != null)
				{
					var result = await FilePickerUtils.TryProcessAttachmentFiles(
						_project, 
						_events, 
						chosenFiles.Select(x => new FileInfo(x)).ToArray(), 
						_area,
						_newAttachmentsNamespace,
						true);
					// Only an upload with no failures and at least one attachment is
					// auto-selected.
					if (!result.HasFailures && result.Attachments.Count > 0)
					{
						foreach (Attachment newAttachment in result.Attachments)
						{
							// Attachments not yet in the filtered list are queued as newly added.
							if (!ViewModel.FilteredAttachments.Any(existing => existing.Attachment.Uid == newAttachment.Uid))
							{
								ViewModel.NewlyAddedAttachments.Add(newAttachment);
							}
						}

						// For example, if every uploaded attachment is already listed and nothing
						// was queued before, the count stays 0 and the wait is skipped.
						if (ViewModel.NewlyAddedAttachments.Count > 0)
						{
							// Wait until the attachment list changes (or a short timeout passes), and then select
							await ViewModel.FilteredAttachments.
							Changed().
							Merge(Observable.Timer(TimeSpan.FromSeconds(3)).ToUnit()).
							FirstAsync();
						}
						// Selection runs after the wait, or at once when the wait was skipped.
						AutoSelectNewAttachment(result);
					}
				}
			}
			
		}

		/// <summary>
		/// Records the uploaded Uids in UploadedReferences, adds wrappers for the new attachments
		/// to the current selection, removes duplicates by Uid, then runs the primary command. For
		/// example, selected {A} plus uploaded {A, B} leaves one entry each for A and B.
		/// </summary>
		private void AutoSelectNewAttachment(AttachmentResult result)
		{
			ViewModel.UploadedReferences.UnionWith(result.Attachments.Select(x => x.Uid));
			ViewModel.SelectedAttachments = StreamExtensions.DistinctBy(ViewModel.SelectedAttachments.EmptyIfNull()
			  .Union(result.Attachments.Select(attachment => new AttachmentItemViewModel(attachment as IDocument))),
			  x => x.Attachment.Uid) // Don't select duplicates
			  .ToImmutableList();
			// This method neither checks the command's outcome nor closes the picker.
			ViewModel.PrimaryCommand.SafeExecute();
		}

		// When a file or files are dropped onto the attachments list view
		private async void Dragdrop_DropComplete(object sender, DropCompleteFileInfoEventArgs args)
		{
			// Focus moves to the dialog before the upload or the permission warning.
			this.FullFocus();

			// Check permissions
			if (ViewModel?.CanUploadAttachments == true)
			{	
				var result = await FilePickerUtils.TryProcessAttachmentFiles(
					_project,
					_events,
					args.DroppedFiles,
					_area,
					_newAttachmentsNamespace,
					true);
				// Unlike the file-picker path, dropped files are selected without waiting for the
				// list to change, and any failure selects nothing.
				if (result.HasFailures || result.Attachments.Count == 0)
				{
					return;
				}
				
				AutoSelectNewAttachment(result);
			}
			else
			{
				// Without upload permission, a warning dialog is shown and nothing is uploaded.
				await DialogHelper.InsufficientPermissions(DialogHelper.PermissionWarningType.Attachment);
			}
		}

		private void OnItemConfirmed(object sender, ListViewItem listViewItem)
		{
			// Confirming an item closes the picker only when SafeExecute reports that the primary
			// command ran.
			if (ViewModel.PrimaryCommand.SafeExecute())
			{
				Close(DialogResult.Primary);
			}
		}

		protected override void SetFocus()
		{
			// The search box receives the dialog's initial focus.
			searchTextBox.FullFocus();
		}
	}
}
