/*
 * Shows a project's history as a data grid with a header count, inside a tab screen. It also opens
 * a detail drawer for the selected event when the project has the history drawer feature flag. The
 * view model and drawer manager are built in the constructor. The event list is built only on the
 * first Shown call, on a background thread, behind a loading screen. The grid's selection stays in
 * step with the view model through a two-way binding made on activation.
 */
using System.Reactive.Linq;
using System.Threading.Tasks;
using SexyInject;
using DordeTor.Feature.Frameworks.ProjectHistory.DetailDrawers;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Frameworks.ProjectHistory;
using DordeTor.Library.Utils;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Ui.Utils;
using DordeTor.Windows;
using ReactiveUI;
using DataGrid = DordeTor.Ui.DataGrid;

namespace DordeTor.Feature.Frameworks.ProjectHistory.Screens
{
    public partial class ProjectHistoryLog : ProjectHistoryLogBase, ITab, IScreenContainer
    {
        public ScreenMenuBar MenuBar => screen.MenuBar;
        public System.Windows.Controls.Panel DetailDrawerContainer => screen.DetailDrawerContainer;

        /// <summary>
        /// Created in the constructor over this screen's drawer container. It is used only from the
        /// selection handler.
        /// </summary>
        private ProjectHistoryDrawerManager drawerManager;

        /// <summary>
        /// Stops the history from being rebuilt each time the tab is shown again.
        /// </summary>
        bool firstView = true;

        public ProjectHistoryLog(IContainerWindow window, Project project, IApplication application = null, Constructor<ProjectHistoryLogViewModel> viewModelFactory = null, Constructor<ProjectHistoryDrawerManager> drawerManagerFactory = null) : base (window, application)
        {
            InitializeComponent();

            // This AddTo uses the page-level disposables rather than the activation-scoped ones
            // below, so the view model lasts as long as the page.
            DataContext = ViewModel = viewModelFactory(_ => new ProjectHistoryLogViewModel(project)).AddTo(disposables);

            drawerManager = drawerManagerFactory(_ => new ProjectHistoryDrawerManager(DetailDrawerContainer, window, project));
            
            MenuBar.ShowSearchBox = false;

            // The handler is attached only when the flag is on. Without it, selecting a row opens
            // no drawer.
            if (project.IsFeatureFlagEnabled(DordeTor.Foundation.Models.DordeTorProjectFeatureFlag.ProjectHistoryDrawer))
            {
                // The handler reads the view model's selected event rather than the event
                // arguments. That value is set from the grid's SelectedItem by the two-way binding
                // below.
                historyEventDataGrid.SelectionChanged += (o, e) => drawerManager.ShowEventDetail(ViewModel.SelectedHistoryEvent);
            }                       

            this.WhenActivated(disposables =>
            {
                this.SafeOneWayBind(v => v.ViewModel.HeaderText, v => v.historyCountText.Text).AddTo(disposables);
                this.SafeOneWayBind(v => v.ViewModel.ProjectHistoryEvents, v => v.historyEventDataGrid.ItemsSource).AddTo(disposables);
                // A two-way Bind, unlike the one-way bindings above, so grid selection and
                // SelectedHistoryEvent update each other.
                this.Bind(ViewModel, vm => vm.SelectedHistoryEvent, v => v.historyEventDataGrid.SelectedItem).AddTo(disposables);
            });
        }

        public async void Shown()
        {
            if (firstView)
            {
                // The flag is cleared before the await. A second Shown call while the build is
                // still running therefore does not start another build.
                firstView = false;
                loadingScreen.Visibility = System.Windows.Visibility.Visible;
                // The history is built off the UI thread. The loading screen is hidden once the
                // build finishes.
                await Task.Run(() => ViewModel.BuildProjectHistoryEvents());
                loadingScreen.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Hiding and reselecting the tab do nothing here; loading happens only in Shown.
        /// </summary>
        public void Hidden()
        {
        }

        public void Reselected()
        {
        }
    }
}
