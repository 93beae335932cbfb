/*
 * Shows a project's workflow RFI log as a tab page. The constructor builds the view model through
 * the injected factory and routes its toasts to the project tabs. It then wires the drawer
 * manager, menu bar buttons, RFI grid, empty states and the form for default RFI settings, binding
 * each to view model values. Double-clicking a row pushes a detail screen for that RFI. The add
 * button opens the create dialog and then shows a toast or fires a cancellation event. The drawer
 * manager owns the filter, share and report drawers and is also what Escape closes.
 */
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using DordeTor.Components.StaplePack.DetailDrawers;
using DordeTor.Feature.Controls.WorkflowRFIs.Dialogs;
using DordeTor.Feature.Controls.WorkflowRFIs.DetailDrawers;
using DordeTor.Feature.Frameworks.Browser.Screens;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Comment;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events.WorkflowRfis;
using DordeTor.Library.Feature.Controls.WorkflowRFIs;
using DordeTor.Library.Network;
using DordeTor.Library.Utils;
using DordeTor.Localization;
using DordeTor.Ui;
using DordeTor.Ui.Toasts;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Dialogs;
using DordeTor.Windows;
using ReactiveUI;
using SexyInject;
using TextBox = DordeTor.Ui.TextBox;

namespace DordeTor.Feature.Controls.WorkflowRFIs.Screens
{
	public class WorkflowRfiLogBase : ViewForPage<WorkflowRfiLogViewModel, WorkflowRfiLog>
	{
		public WorkflowRfiLogBase(IContainerWindow window, IApplication application) : base(window, application) { }
	}

	public partial class WorkflowRfiLog : WorkflowRfiLogBase, ITab, IViewWithOnDemandImageDeployerContainer, IScreenContainer
	{
		/// <summary>
		/// Shared by the filter and share buttons, the report drawer callback and Escape handling;
		/// assigned only after the view model exists.
		/// </summary>
		WorkflowRfiDrawerManager drawerManager;
		MenuBarButton filterButton;
		MenuBarButton shareButton;

		public ScreenMenuBar MenuBar { get { return screenContent.MenuBar; } }
		public Panel DetailDrawerContainer { get { return screenContent.DetailDrawerContainer; } }
		public IOnDemandImageDeployerContainer DeployerContainerViewModel => referenceOnDemandImageDeployerContainer;

		Project project;
		readonly ProjectTabs projectTabs;
		readonly IDownloadManager downloadManager;
		readonly ReferenceOnDemandImageDeployerContainer referenceOnDemandImageDeployerContainer;
		readonly Constructor<CreateOrEditWorkflowRfiDialog> createWorkflowRfiDialogFactory;
		readonly Constructor<WorkflowRfiDetailScreen> workflowRfiDetailScreenFactory;

		public WorkflowRfiLog(ProjectTabs projectTabs, Project project, IApplication application = null, IDownloadManager downloadManager = null,
			ReferenceOnDemandImageDeployerContainer referenceOnDemandImageDeployerContainer = null,
			Constructor<WorkflowRfiLogViewModel> viewModelFactory = null,
			Constructor<WorkflowRfiDrawerManager> drawerManagerFactory = null,
			Constructor<CreateOrEditWorkflowRfiDialog> createWorkflowRfiDialogFactory = null,
			Constructor<WorkflowRfiDetailScreen> workflowRfiDetailScreenFactory = null,
			Constructor<EmbeddedBrowserPage> embeddedBrowserConstructor = null)
			: base(projectTabs, application)
		{
			this.projectTabs = projectTabs;
			this.project = project;
			this.downloadManager = downloadManager;
			this.referenceOnDemandImageDeployerContainer = referenceOnDemandImageDeployerContainer;
			this.createWorkflowRfiDialogFactory = createWorkflowRfiDialogFactory;
			this.workflowRfiDetailScreenFactory = workflowRfiDetailScreenFactory;

			InitializeComponent();

			// ShowReportGeneratingDrawer is handed to the view model before drawerManager is
			// assigned on the next statements, so the view model must not call it during its own
			// construction.
			DataContext = ViewModel = viewModelFactory(_ => new WorkflowRfiLogViewModel(project, application, ShowReportGeneratingDrawer)).AddTo(disposables);
			ViewModel.ShowToast = toast => projectTabs.ToastManager.ShowToast(toast);
			ViewModel.ShowFileDownloadedToast = (toast, path) => projectTabs.ToastManager.MessageAndFileHyperlink(toast, path);

			// The drawer manager receives the filter and a stream of ProjectRfiDefaultsSet values,
			// so drawer behaviour can follow whether project defaults exist.
			drawerManager = drawerManagerFactory(_ => new WorkflowRfiDrawerManager(DetailDrawerContainer, ViewModel.Filter, projectTabs,
				this.WhenAnyValue(x => x.ViewModel.ProjectRfiDefaultsSet), project)).AddTo(disposables);
			buttonAddRfi.Command = ReactiveCommandEx.CreateFromTask(AddRfiImpl);

			rfiList.SafeItemsSource = new System.Windows.Data.ListCollectionView(ViewModel.Rfis);
			// A new style based on the existing RowStyle keeps its setters and adds a double-click
			// handler to every row.
			var rowStyle = new Style(typeof(DataGridRow), rfiList.RowStyle);
			rowStyle.Setters.Add(new EventSetter(Control.MouseDoubleClickEvent, new System.Windows.Input.MouseButtonEventHandler(RfiList_RowDoubleClick)));
			rfiList.RowStyle = rowStyle;

			// The filter button shows the count of selected filters and tracks whether the filter
			// drawer is open; clicking it toggles that drawer.
			filterButton = MenuBarButton.CreateFilter(this.WhenAnyValue(x => x.ViewModel.Filter.NumberOfSelectedFilters), drawerManager.ToggleFilter,
				this.WhenAnyValue(x => x.ViewModel.Filter.IsOpen)).AddTo(disposables);
			shareButton = MenuBarButton.CreateShare(ReactiveCommandEx.Create(() => drawerManager.ToggleShare(ViewModel.ShareOptions)),
				this.WhenAnyValue(x => x.ViewModel.ShareOptions.IsOpen)).AddTo(disposables);
			MenuBar.Items = new[] { filterButton, shareButton }.ToImmutableList();
			// Two-way binding, so search text typed in the menu bar becomes the filter's search
			// text and the reverse.
			this.Bind(ViewModel, vm => vm.Filter.SearchText, v => v.MenuBar.SearchText).AddTo(disposables);
			clearFilterEmptyStateButton.Command = ViewModel.Filter.ClearAll;
			// Admins are told how to enable the web experience, others to ask their admins.
			blockingStateAdminDescriptionText.Visibility = project.UserCanManageRfis.ToVisibility();
			blockingStateNonAdminDescriptionText.Visibility = project.UserCanManageRfis.ToVisibilityInverted();
			// Opens the web RFI login redirect for this project's Uid in an embedded browser
			// pushed onto the project tabs.
			planWebHyperlink.Command = ReactiveCommandEx.Create(() => projectTabs.PushScreen(
				new SuspendableEmbeddedBrowserPage(Configuration.WorkflowRfiLoginRedirectUrl(project.Uid), embeddedBrowserConstructor)));

			this.OneWayBind(ViewModel, vm => vm.ShowProjectEmptyState, v => v.workflowRfiProjectEmptyState.Visibility).AddTo(disposables);
			this.OneWayBind(ViewModel, vm => vm.ShowFilterEmptyState, v => v.workflowRfiFilterEmptyState.Visibility).AddTo(disposables);
			// The blocking state stays visible only while project RFI defaults are not set.
			this.OneWayBind(ViewModel, vm => vm.ProjectRfiDefaultsSet, v => v.workflowRfiBlockingState.Visibility, set => (!set).ToVisibility()).AddTo(disposables);

			defaultManagerComboBox.ItemsSource = ViewModel.ProjectUsers;
			// A default manager is chosen from project users, while a default reviewer may also
			// come from restricted users.
			defaultReviewerComboBox.ItemsSource = ViewModel.ProjectAndRestrictedUsers;
			this.Bind(ViewModel, vm => vm.SelectedDefaultManager, v => v.defaultManagerComboBox.SelectedItem).AddTo(disposables);
			this.Bind(ViewModel, vm => vm.SelectedDefaultReviewer, v => v.defaultReviewerComboBox.SelectedItem).AddTo(disposables);
			this.Bind(ViewModel, vm => vm.DefaultReviewPeriod, v => v.defaultReviewPeriodText.Text).AddTo(disposables);
			// Text changes record validity, focus loss reverts invalid text, and Enter moves focus
			// away so the revert runs.
			defaultReviewPeriodText.TextChanged += (sender, _) => DefaultReviewPeriod_TextChanged(sender);
			defaultReviewPeriodText.LostFocus += (sender, _) => DefaultReviewPeriod_LostFocus(sender);
			defaultReviewPeriodText.KeyDown += (_, args) => DefaultReviewPeriod_KeyDown(args);
		}

		/// <summary>
		/// Returns true when Escape closed open drawers, so the key counts as handled; false lets
		/// the caller deal with it.
		/// </summary>
		public override System.Threading.Tasks.Task<bool> HandleEscapeKey()
		{
			if (drawerManager.HasOpenDrawer)
			{
				drawerManager.CloseAll();
				return Task.FromResult(true);
			}

			return Task.FromResult(false);
		}

		private void ShowRfi(WorkflowRfi rfi, CommentListModel commentToShow = null)
		{
			// The detail screen gets the current search text and the log as its source.
			var args = new WorkflowRfiBaseEventArgs
			{
				RfiUid = rfi.Uid, 
				SearchTerm = ViewModel.Filter.SearchText, 
				Source = WorkflowRfiSource.WorkflowRfiLog
			};

			Window.PushScreen(new SuspendableWorkflowRfiDetailScreen(rfi, args, null, workflowRfiDetailScreenFactory));
		}

		private async Task AddRfiImpl()
		{
			// No existing RFI is passed, so the dialog opens to create one from the log.
			var dialog = createWorkflowRfiDialogFactory.Invoke(
				_ => new CreateOrEditWorkflowRfiDialog(null, projectTabs, WorkflowRfiSource.WorkflowRfiLog));
			var result = await Window.ShowDialog(dialog);

			// Both saves (Primary and Optional) count as creation; any other result, including a
			// closed dialog, fires the cancellation event.
			if (result == DialogResult.Primary || result == DialogResult.Optional)
			{
				Window.ToastManager.ShowToast(DordeTor.Localization.Resources.RfiCreated);
			}
			else
			{
				application.Events.WorkflowRfiCreationCanceled.Fire(WorkflowRfiSource.WorkflowRfiLog);
			}
		}

		/// <summary>
		/// Only rows whose DataContext is a WorkflowRfi open a detail screen; any other row is
		/// ignored.
		/// </summary>
		private void RfiList_RowDoubleClick(object sender, System.Windows.RoutedEventArgs args)
		{
			var row = sender as DataGridRow;
			if (row != null)
			{
				var rfi = row.DataContext as WorkflowRfi;
				if (rfi != null)
				{
					ShowRfi(rfi);
				}
			}
		}

		/// <summary>
		/// Called by the view model; the report drawer is stacked on top of any drawer already
		/// open.
		/// </summary>
		private void ShowReportGeneratingDrawer()
		{
			drawerManager.StackDrawer(new StaplePackDetail(ViewModel.Share));
		}

		private void DefaultReviewPeriod_TextChanged(object sender)
		{
			var textbox = sender as TextBox;
			if (textbox != null)
			{
				// Any ErrorType other than the default value counts as an invalid review period
				// and shows the error text.
				ViewModel.HasInvalidReviewPeriod = textbox.ErrorType != default;

				invalidReviewPeriodText.Visibility = ViewModel.HasInvalidReviewPeriod.ToVisibility();
			}
		}

		private void DefaultReviewPeriod_LostFocus(object sender)
		{
			var textbox = sender as TextBox;
			if (textbox != null && ViewModel.HasInvalidReviewPeriod)
			{
				// Invalid text is replaced with the review period stored in the project summary,
				// for example a stored 7 restores "7".
				textbox.Text = project.Summary.WorkflowRfiDefaultReviewPeriod.ToString();
			}
		}

		private void DefaultReviewPeriod_KeyDown(System.Windows.Input.KeyEventArgs args)
		{
			// In WPF, Key.Return and Key.Enter share one value, so both checks match the same key.
			if (args.Key == System.Windows.Input.Key.Return || args.Key == System.Windows.Input.Key.Enter)
			{
				// Moving focus to the outer grid makes the text box lose focus, which triggers the
				// revert in DefaultReviewPeriod_LostFocus.
				outerGrid.Focus();
			}
		}

		/// <summary>
		/// Public entry point for other screens to open an RFI from this log.
		/// </summary>
		public void NavigateToRfi(WorkflowRfi rfi, CommentListModel commentToFocus = null)
		{
			ShowRfi(rfi, commentToFocus);
		}

		/// <summary>
		/// The tab hooks for shown, hidden and reselected do nothing on this page.
		/// </summary>
		void ITab.Shown()
		{
		}

		void ITab.Hidden()
		{
		}

		void ITab.Reselected()
		{
		}

		/// <summary>
		/// The menu bar search text is bound to the filter's search text, so this also filters the
		/// RFI list.
		/// </summary>
		public override void OpenSearch(string searchText = null)
		{
			MenuBar.SetSearch(searchText);
		}
	}
}
