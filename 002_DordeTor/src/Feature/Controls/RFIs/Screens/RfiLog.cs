/*
 * Hosts the project's RFI log page: an RFI grid, a menu bar with search and an optional filter
 * button, a count label and a detail drawer area. The constructor creates the view model from its
 * factory, then an RfiDrawerManager over the drawer panel, then binds search text, selected row
 * and count, adding these bindings to the page's disposables. Selecting a row, reselecting it, or
 * navigating in from outside all lead to ShowRfi. ShowRfi raises an entities-selected event and
 * asks the drawer manager to open that RFI.
 */
using DordeTor.Feature.Controls.RFIs.DetailDrawers;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Controls.RFIs;
using DordeTor.Library.Network;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.NavigationHandlers;
using DordeTor.Ui;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Mentions;
using DordeTor.Windows;
using ReactiveUI;
using SexyInject;
using System;
using System.Collections.Immutable;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace DordeTor.Feature.Controls.RFIs.Screens
{
    public class RfiLogBase : ViewForPage<RfiLogViewModel, RfiLog>
    {
        public RfiLogBase(IContainerWindow window, IApplication application)
            : base(window, application)
        {
        }
    }
    public partial class RfiLog : RfiLogBase, ITab, IViewWithOnDemandImageDeployerContainer, IScreenContainer
    {
        private RfiDrawerManager drawerManager;
        private MenuBarButton filterButton;
        private readonly IDownloadManager downloadManager;
        private readonly ReferenceOnDemandImageDeployerContainer referenceOnDemandImageDeployerContainer;
        private readonly Project project;

        /// <summary>
        /// viewModelFactory and rfiDrawerManagerFactory are invoked unconditionally, so callers
        /// must supply them despite their default values.
        /// </summary>
        public RfiLog(ProjectTabs projectTabs, Project project, IApplication application = null, IDownloadManager downloadManager = null,
            Func<RfiLogViewModel> viewModelFactory = null,
            Constructor<RfiDrawerManager> rfiDrawerManagerFactory = default,
            ReferenceOnDemandImageDeployerContainer referenceOnDemandImageDeployerContainer = null)
            : base(projectTabs, application)
        {
            this.project = project;
            this.downloadManager = downloadManager;
            this.referenceOnDemandImageDeployerContainer = referenceOnDemandImageDeployerContainer;

            InitializeComponent();
            rfiList.RowReselected += RfiList_RowReselected;

            // The view model is assigned before the drawer manager is built, because the manager
            // receives it.
            DataContext = ViewModel = viewModelFactory().AddTo(disposables);

            drawerManager = rfiDrawerManagerFactory(_ => new RfiDrawerManager(DetailDrawerContainer, ViewModel, projectTabs, project)).AddTo(disposables);
            buttonAddRfi.Command = drawerManager.AddRfi;

            // A null Rfis collection is replaced by an empty list, so the grid always gets a view
            // to show.
            rfiList.SafeItemsSource = new System.Windows.Data.ListCollectionView((System.Collections.IList)ViewModel.Rfis ?? new System.Collections.Generic.List<Rfi>());

            // The filter button and the menu items are set only when the view model has a Filter.
            if (ViewModel.Filter != null)
            {
                // The button's badge and pressed state follow the filter's NumberOfSelectedFilters
                // and IsOpen. Clicking it runs ToggleFilter on the drawer manager.
                filterButton = MenuBarButton
                    .CreateFilter(this.WhenAnyValue(x => x.ViewModel.Filter.NumberOfSelectedFilters), drawerManager.ToggleFilter, this.WhenAnyValue(x => x.ViewModel.Filter.IsOpen))
                    .AddTo(disposables);
                MenuBar.Items = new[] { filterButton }.ToImmutableList();
            }

            MenuBar.PlaceholderSearchText = Localization.Resources.CueTextRfiSearch;

            this.Bind(ViewModel, vm => vm.Filter.SearchText, v => v.MenuBar.SearchText).AddTo(disposables);
            // Two-way binding keeps the grid selection and the view model's SelectedRow in step.
            this.Bind(ViewModel, vm => vm.SelectedRow, v => v.rfiList.SelectedItem).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.RfiCount, v => v.rfiCountText.Text).AddTo(disposables);

            // Each change of SelectedRow to a non-null RFI opens that RFI in the drawer.
            this.WhenAnyValueNotNull(x => x.ViewModel.SelectedRow)
                .Subscribe(rfi => ShowRfi(rfi))
                .AddTo(this.disposables);
        }

        /// <summary>
        /// Escape counts as handled (true) only when an open drawer was closed. Otherwise false
        /// lets the key pass on.
        /// </summary>
        public override Task<bool> HandleEscapeKey()
        {
            if (drawerManager.HasOpenDrawer)
            {
                drawerManager.CloseAll();
                return Task.FromResult(true);
            }
            return Task.FromResult(false);
        }

        public ScreenMenuBar MenuBar => screenContent.MenuBar;
        public Panel DetailDrawerContainer => screenContent.DetailDrawerContainer;

        private void ShowRfi(Rfi rfi, string commentUidToShow = null)
        {
            application.Events.EntitiesSelected.Fire(rfi, ApplicationArea.RfiLog);
            drawerManager.ShowRfi(rfi, commentUidToShow);
        }

        public IOnDemandImageDeployerContainer DeployerContainerViewModel => referenceOnDemandImageDeployerContainer;

        /// <summary>
        /// The ITab visibility hooks are no-ops for this page.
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
        /// Clicking the already-selected row toggles: an open drawer is closed, otherwise the row's
        /// RFI is shown again. The row's DataContext is expected to be an Rfi.
        /// </summary>
        private void RfiList_RowReselected(object sender, DataGridRow e)
        {
            if (drawerManager.HasOpenDrawer)
            {
                drawerManager.CloseAll();
            }
            else
            {
                var rfi = (Rfi)e.DataContext;
                application.Events.EntitiesSelected.Fire(rfi, ApplicationArea.RfiLog);
                ShowRfi(rfi);
            }
        }

        public void NavigateToRfi(Rfi rfi, string commentUidToFocus = null)
        {
            // ShowRfi runs first so the comment to focus reaches the drawer. Setting SelectedRow
            // afterwards moves the grid selection and, if the row changed, also fires the
            // SelectedRow subscription.
            ShowRfi(rfi, commentUidToFocus);
            ViewModel.SelectedRow = rfi;
        }

        public override void OpenSearch(string searchText = null)
        {
            // The search text, null included, is passed on unchanged to the menu bar.
            this.MenuBar.SetSearch(searchText);
        }
    }
}
