/*
 * Code-behind for the project list screen. The constructor builds the view model and hands it the
 * two dialog callbacks. It also wires the buttons and context menu to view model commands. Each
 * activation sets up the bindings and a grouped, sorted collection view over the projects. Every
 * Loaded event counts a splash view, syncs the project list to decide whether the intro video
 * shows, and focuses the filter box, whose key handler steers the grid selection. Sorting always
 * keeps the group position as the primary key, ahead of whichever column was clicked.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using ReactiveUI;
using SexyInject;
using DordeTor.Feature.Admin.UserManagement.Dialogs;
using DordeTor.Feature.Collaboration.Photos.Controls;
using DordeTor.Feature.Frameworks.Settings.Screens;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Records.ProjectList;
using DordeTor.Library.Properties;
using DordeTor.Library.Sync;
using DordeTor.Library.ViewModels;
using DordeTor.Library.WireProtocol;
using DordeTor.Localization;
using DordeTor.Ui.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using DordeTor.Windows;
using ListSortDirection = System.ComponentModel.ListSortDirection;

namespace DordeTor.Feature.Records.ProjectList.Screens {
	public partial class ProjectListScreen {
		/// <summary>
		/// Once the persisted splash view count reaches this value, OnLoaded dismisses the intro
		/// video for good.
		/// </summary>
		public const int IntroVideoSplashViewThreshold = 10;
		public const int NumberOfProjectsToShowIntroVideo = 1;

		private readonly IMachineInfo machineInfo;
		private readonly IProjectListSyncManager projectListSyncManager;
		private readonly DordeTorEvents events;
		private readonly Constructor<DordeTorTrialEndedDialog> trialEndedDialogFactory;
		private readonly Constructor<OverSheetLimitDialog> dordeTorOverSheetLimitDialogFactory;
		private readonly ISettings settings;

		/// <summary>
		/// The application and viewModelFactory arguments are dereferenced right away, and
		/// machineInfo is used on the first load, so callers must supply them despite the null
		/// defaults.
		/// </summary>
		public ProjectListScreen(
			IContainerWindow window,
			bool canEscapeScreen,
			Func<ProjectSummary, bool, bool, Task> openAction,
			IMachineInfo machineInfo = null,
			Constructor<SuspendableSettingsScreen> settingsFactory = null,
			Constructor<ProjectListViewModel> viewModelFactory = null,
			Constructor<DordeTorTrialEndedDialog> trialEndedDialogFactory = null,
			Constructor<OverSheetLimitDialog> dordeTorOverSheetLimitDialogFactory = null,
			IApplication application = null,
			ISettings settings = null
		) : base(window, application) {
			this.machineInfo = machineInfo;
			projectListSyncManager = application.ProjectListSyncManager;
			this.settings = settings;
			this.trialEndedDialogFactory = trialEndedDialogFactory;
			this.dordeTorOverSheetLimitDialogFactory = dordeTorOverSheetLimitDialogFactory;
			events = application.Events;
			InitializeComponent();
			Title = Localization.Resources.AppName;
			DataContext = null;
			// The view model gets callbacks that show the trial-ended and over-sheet-limit dialogs
			// on this screen's window, and it is disposed with the screen.
			ViewModel = viewModelFactory.Invoke(_ => new ProjectListViewModel(openAction, ShowTrialEndedDialog,
				ShowDordeTorOverSheetLimitDialog)).AddTo(disposables);
			backButton.Visibility = canEscapeScreen ? Visibility.Visible : Visibility.Hidden;
			// Leaving the screen removes it, and anything pushed above it, from the container
			// window.
			backButton.Command = ReactiveCommandEx.Create(() => Window.RemoveWithDescendants(this));
			createProjectButton.Command = ViewModel.CreateProject;
			settingsButton.Command = ReactiveCommandEx.Create(() => {
				Window.PushScreen<SettingsView>(
					settingsFactory.Invoke(_ => new SuspendableSettingsScreen(null, null, true)));
			});
			cancelSyncButton.Command = ReactiveCommandEx.Create(() => ViewModel.CancelSync());

			openMenuItem.Command = ViewModel.OpenProject;
			syncAndOpenMenuItem.Command = ViewModel.OpenProject;
			// Both menu items run the same OpenProject command; only the sync variant passes true
			// as its parameter.
			syncAndOpenMenuItem.CommandParameter = true;
			removeProjectMenuItem.Command = ViewModel.RemoveProject;

			// The new style is based on the grid's existing row style, so XAML row setters survive
			// while the double-click handler is added.
			var rowStyle = new Style(typeof(DataGridRow), projectDataGrid.RowStyle);
			rowStyle.Setters.Add(new EventSetter(Control.MouseDoubleClickEvent,
				new MouseButtonEventHandler(OnDoubleClickRow)));
			projectDataGrid.RowStyle = rowStyle;
			// Bindings made here are disposed when the view deactivates and are recreated on each
			// activation.
			this.WhenActivated(disposables => {
				this.Bind(ViewModel, vm => vm.FilterText, v => v.filterTextBox.Text).AddTo(disposables);
				this.Bind(ViewModel, vm => vm.SelectedProject, v => v.projectDataGrid.SelectedItem)
					.AddTo(disposables);

				this.OneWayBind(ViewModel, vm => vm.NoNetwork, v => v.noNetworkText.Visibility)
					.AddTo(disposables);
				this.OneWayBind(ViewModel, vm => vm.IsLoadingProjectList, v => v.loadingProjectListIndicator.Visibility)
					.AddTo(disposables);
				this.OneWayBind(ViewModel, vm => vm.ShowEmptyListPlaceholder, v => v.placeholderTextBlock.Visibility)
					.AddTo(disposables);
				this.OneWayBind(ViewModel, vm => vm.IsLoading, v => v.projectLoadingGrid.Visibility)
					.AddTo(disposables);

				this.OneWayBind(ViewModel, vm => vm.StatusString, v => v.syncProgressIndicator.Caption)
					.AddTo(disposables);
				this.OneWayBind(ViewModel, vm => vm.CancelSyncButtonText, v => v.cancelSyncButton.Text)
					.AddTo(disposables);
				// The cancel button is visible only while the application's project view model
				// reports that it is syncing.
				this.SafeOneWayBind(view => view.application.ProjectViewModel.IsSyncing,
						v => v.cancelSyncButton.Visibility, isSyncing => isSyncing.ToVisibility())
					.AddTo(disposables);

				disposables.Add(videoPlayerControlBar);

				// Live grouping on GroupInfo.Name moves a row into its new group when that name
				// changes, without rebuilding the view.
				projectDataGrid.SafeItemsSource = new ListCollectionView(ViewModel.Projects) {
					GroupDescriptions = {
						new PropertyGroupDescription(nameof(ProjectItemViewModel.GroupInfo) + "." +
						                             nameof(ProjectItemViewModel.GroupInfo.Name))
					},
					IsLiveGrouping = true
				};
				// With no column given, this only puts group position first and keeps any other
				// sort descriptions.
				SortWithinProjectGroup();

				// Enable Ctrl + F as a way to get focus on the filter/search text input field
				CommandBindings.Add(new CommandBinding(ApplicationCommands.Find, (_, _) => {
					filterTextBox.SelectAll();
					filterTextBox.FullFocus();
				}));
				CommandBindings.Add(new CommandBinding(NavigationCommands.Search, (_, _) => {
					filterTextBox.SelectAll();
					filterTextBox.FullFocus();
				}));

				// The view model executes CloseScreen once it has opened a project.
				ViewModel.CloseScreen
					.Subscribe(_ => window.RemoveWithDescendants(this))
					.AddTo(disposables);
			});

			Loaded += OnLoaded;
		}

		/// <summary>
		/// The first Escape clears the selection and reports it handled; with nothing selected, it
		/// returns false so the key is left to the caller.
		/// </summary>
		public override Task<bool> HandleEscapeKey() {
			if (ViewModel.SelectedProject != null) {
				ViewModel.SelectedProject = null;
				return Task.FromResult(true);
			}
			return Task.FromResult(false);
		}

		private async Task ShowTrialEndedDialog() {
			await Window.ShowDialog(trialEndedDialogFactory.Invoke(_ => new DordeTorTrialEndedDialog()));
		}

		private async Task ShowDordeTorOverSheetLimitDialog() {
			await Window.ShowDialog(dordeTorOverSheetLimitDialogFactory.Invoke(_ => new OverSheetLimitDialog()));
		}

		private void OnDoubleClickRow(object sender, MouseButtonEventArgs e) {
			// A null selection counts as not openable, so double-clicking empty space does
			// nothing.
			if (ViewModel.SelectedProject?.CanOpen ?? false) {
				ViewModel.OpenProject.SafeExecute(null, false);
			}
		}

		/// <summary>
		/// Each Loaded raises the view count; for example, the tenth load makes it 10, which meets
		/// the threshold and hides the intro video permanently.
		/// </summary>
		private async void OnLoaded(object sender, RoutedEventArgs e) {
			application.Events.Dialogs.ProjectList.Shown.Fire(ApplicationArea.ProjectList);

			DordeTorSettings.Default.IntroVideoSplashViewCount += 1;
			DordeTorSettings.Default.Save();

			if (DordeTorSettings.Default.IntroVideoSplashViewCount >=
			    IntroVideoSplashViewThreshold)
				DismissIntroVideo();

			await LoadProjectList();

			// The name column is widened only after the list has loaded, and the layout is
			// refreshed so the grid applies the width at once.
			projectNameColumn.Width = new DataGridLength(10, DataGridLengthUnitType.Star);
			projectDataGrid.UpdateLayout();

			filterTextBox.FullFocus();
			filterTextBox.PreviewKeyDown += FilterTextBoxOnPreviewKeyDown;

			// isFirstTime is static, so the device update runs once per process rather than once
			// per screen instance.
			if (isFirstTime) {
				isFirstTime = false;

				var osInfo = machineInfo.GetOsInfo();
				// The OS info is read here, and the update runs on the thread pool without being
				// awaited; UpdateDeviceInfo catches its own errors.
				Task.Run(() => UpdateDeviceInfo(osInfo));
			}
		}

		/// <summary>
		/// Lets the user move the grid selection while typing in the filter box. Up at the first
		/// row and Down at the last row leave the selection unchanged but still consume the key.
		/// Down with nothing selected picks the first row.
		/// </summary>
		private void FilterTextBoxOnPreviewKeyDown(object sender, KeyEventArgs e) {
			switch (e.Key) {
				case Key.Up:
					if (projectDataGrid.SelectedIndex > 0) {
						projectDataGrid.SelectedIndex -= 1;
						projectDataGrid.SelectedItem?.Also(x => projectDataGrid.ScrollIntoView(x));
					}
					e.Handled = true;
					break;
				case Key.Down:
					if (projectDataGrid.Items.Count > 0) {
						if (projectDataGrid.SelectedIndex < 0) {
							projectDataGrid.SelectedIndex = 0;
							projectDataGrid.SelectedItem?.Also(x => projectDataGrid.ScrollIntoView(x));
						}
						else if (projectDataGrid.SelectedIndex < projectDataGrid.Items.Count - 1) {
							projectDataGrid.SelectedIndex += 1;
							projectDataGrid.SelectedItem?.Also(x => projectDataGrid.ScrollIntoView(x));
						}
					}
					e.Handled = true;
					break;
				case Key.Enter:
					// The condition checks SelectedItem, but CanOpen comes from
					// ViewModel.SelectedProject, which the two-way binding keeps in step with it.
					// Enter stays unhandled when nothing can be opened.
					if (projectDataGrid.SelectedItem != null && ViewModel.SelectedProject.CanOpen) {
						ViewModel.OpenProject.SafeExecute(null, true);
						e.Handled = true;
					}
					break;
				case Key.Escape:
					ViewModel.FilterText = String.Empty;
					e.Handled = true;
					break;
			}
		}

		/// <summary>
		/// Watching the video to the end hides the intro section for good, just as dismissing it
		/// does.
		/// </summary>
		private void VideoPlayerControlBar_OnPlayedToCompletion(object sender, EventArgs e) {
			DordeTorSettings.Default.HideIntroVideo = true;
			DordeTorSettings.Default.Save();
		}

		private void VideoSplash_Click(object sender, MouseButtonEventArgs e) {
			// The video file is expected next to the installed application; the long-path helper
			// is applied before the URI is built.
			videoPlayer.Source =
				new Uri(
					IoHelpers.GetLongFilePathIfNeeded(System.IO.Path.Combine(Configuration.InstallDirectory,
						"IntroVideo.mp4")));
			videoPlayer.Visibility = Visibility.Visible;
			videoPlayerControlBar.Visibility = Visibility.Visible;

			videoPlayer.Play();

			videoSplash.Visibility = Visibility.Collapsed;

			events.IntroVideoStarted.Fire();
		}

		/// <summary>
		/// The spinner appears only when no projects are listed yet, so reloading a filled list
		/// does not flash the loading state.
		/// </summary>
		private async Task LoadProjectList() {
			// Skip loading screen if this is not the first time and projects list was already loaded
			if (!ViewModel.Projects.Any()) ViewModel.IsLoadingProjectList = true;

			try {
				// A result of 1 shows the intro grid unless it was hidden before; any other result
				// dismisses and persists it.
				switch (await projectListSyncManager.SyncProjectListAsync(-1)) {
					case 1:
						if (!DordeTorSettings.Default.HideIntroVideo) {
							introVideoGrid.Visibility = Visibility.Visible;
						}
						break;
					default:
						DismissIntroVideo();
						break;
				}
			} catch (MaintenanceModeFailureException) { /* not logging here */ } catch (NetworkFailureException) {
				ViewModel.NoNetwork = true;
			}
			ViewModel.IsLoadingProjectList = false;
		}

		/// <summary>
		/// Collapsing the grid affects only this instance, so the flag is also saved to keep later
		/// loads from showing it.
		/// </summary>
		private void DismissIntroVideo() {
			introVideoGrid.Visibility = Visibility.Collapsed;
			DordeTorSettings.Default.HideIntroVideo = true;
			DordeTorSettings.Default.Save();
		}

		private static bool isFirstTime = true;
		private static async Task UpdateDeviceInfo(string osInfo) {
			try {
				IDordeTorApi dordeTorApi = DordeTorApiClient.Instance;
				await dordeTorApi.UpdateLoggedInUser(new WireUserUpdate {
					DeviceId = DordeTorSettings.Default.DeviceId,
					DeviceInfo = osInfo,
					AppVersion = Configuration.GetAppVersion(),
					TimeZone = TimeZoneHelper.GetIanaTimeZone()
				});
			} catch (NetworkFailureException e) when (e.IsRetryable) {
				Logger.LogWarning($"Failed to update user device status: {e.StatusCode} - {e.ServerError}");
			} catch (NetworkFailureException e) {
				Logger.LogWarning($"Failed to update user device status: {e}");
			} catch (Exception e) {
				e.ReportAsWarning("Failed to update user device status");
			}
		}

		private void ProjectDataGrid_ContextMenuOpening(object sender, ContextMenuEventArgs e) {
			// The menu opens only for the clicked row that is also selected; otherwise setting
			// Handled suppresses it.
			if ((e.OriginalSource as FrameworkElement)?.DataContext == projectDataGrid.SelectedItem) {
				if (projectDataGrid.SelectedItem is ProjectItemViewModel vm) {
					// Remove is offered only for local projects, and plain Open is hidden when the
					// project needs a sync first.
					removeProjectMenuItem.Visibility = vm.IsLocal.ToVisibility();
					openMenuItem.Visibility = vm.ProjectSummary.IsSyncRequired.ToVisibilityInverted();
					contextMenu.TrySetPlacementRectangleToChild(e.OriginalSource, projectDataGrid);
					return;
				}
			}
			e.Handled = true;
		}

		private void ProjectDataGrid_Sorting(object sender, DataGridSortingEventArgs e) {
			// Any direction that is not ascending, including null on a column's first click,
			// becomes ascending.
			e.Column.SortDirection = e.Column.SortDirection == ListSortDirection.Ascending
				? ListSortDirection.Descending
				: ListSortDirection.Ascending;

			SortWithinProjectGroup(e.Column);
			// Marking the event handled stops the grid's own sorting, which would otherwise
			// replace the group position sort.
			e.Handled = true;
		}

		/// <summary>
		/// Groups are ordered by ReversedPosition in descending order, and this description is
		/// always kept first.
		/// </summary>
		private readonly SortDescription projectGroupPositionSorting =
			new SortDescription(nameof(ProjectItemViewModel.GroupInfo) + "." +
			                    nameof(ProjectItemViewModel.GroupInfo.ReversedPosition),
				ListSortDirection.Descending);

		/// <summary>
		/// Rebuilds the sort list as group position, then the clicked column, then the remaining
		/// earlier descriptions in their old order. For example, [position, Name asc, Date asc]
		/// with Date toggled to descending becomes [position, Date desc, Name asc].
		/// </summary>
		private void SortWithinProjectGroup(DataGridColumn newColumnToSort = null) {
			var listView = projectDataGrid.ItemsSource as ListCollectionView;
			if (listView != null) {
				var sortDescriptions = listView.SortDescriptions.Where(
					x => x.PropertyName != projectGroupPositionSorting.PropertyName &&
					     (newColumnToSort == null || x.PropertyName != newColumnToSort.SortMemberPath)
				).ToArray();
				listView.SortDescriptions.Clear();
				listView.SortDescriptions.Add(projectGroupPositionSorting);
				if (newColumnToSort != null) {
					listView.SortDescriptions.Add(new SortDescription(newColumnToSort.SortMemberPath,
						newColumnToSort.SortDirection ?? ListSortDirection.Ascending));
				}

				foreach (var sortDescription in sortDescriptions) {
					listView.SortDescriptions.Add(sortDescription);
				}
			}
		}
	}
}
