/*
 * Manages the RFI log's side drawers: one reusable RFI detail drawer and a toggled filter drawer.
 * Both share the isFiltering flag, so showing an RFI ends filter mode and the next toggle reopens
 * the filter.
 */
using System.Reactive;
using System.Windows.Controls;
using DordeTor.DetailDrawers;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Controls.RFIs;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using ReactiveUI;
using SexyInject;

namespace DordeTor.Feature.Controls.RFIs.DetailDrawers
{
    public class RfiDrawerManager : BaseDrawerManager
    {
        public ReactiveCommand<Unit, Unit> ToggleFilter { get; }
        public ReactiveCommand<Unit, Unit> AddRfi { get; }

        /// <summary>
        /// Created on the first ShowRfi and reused afterwards.
        /// </summary>
        private RfiDetail detailDrawer;
        private bool isFiltering;
        private readonly RfiLogViewModel viewModel;
        private readonly Constructor<RfiDetail> rfiDetailFactory;
        private readonly ProjectTabs projectTabs;

        public RfiDrawerManager(Panel drawerContainer, RfiLogViewModel viewModel, ProjectTabs projectTabs, Library.DataModels.Project project,
            Constructor<RfiDetail> rfiDetailFactory = null) : base(drawerContainer, projectTabs, project)
        {
            this.projectTabs = projectTabs;
            this.viewModel = viewModel;
            this.rfiDetailFactory = rfiDetailFactory;
            this.ToggleFilter = ReactiveCommandEx.Create(ToggleFilterImpl);
            this.AddRfi = ReactiveCommandEx.Create(AddRfiImpl);
        }

        public void ShowRfi(Rfi rfi, string commentUidToShow = null)
        {
            Logger.LogInfo($"Showing RFI {rfi}");
            if(detailDrawer == null)
            {
                // Built through rfiDetailFactory, passing a callback that shows the RfiCreated
                // toast.
                detailDrawer = rfiDetailFactory.Invoke(_ => new RfiDetail(rfi, projectTabs, project, ()=>toastManager.ShowToast(Resources.RfiCreated), null, toastManager, ApplicationArea.RfiLog, null));
                AddDrawer(detailDrawer, false);
            }
            else
            {
                detailDrawer.ViewModel.SetRfi(rfi);
                detailDrawer.Drawer.IsOpen = true;
                // The drawer is re-added only if the filter drawer was showing or nothing is open;
                // otherwise the visible detail drawer is just updated in place.
                if (isFiltering || !HasOpenDrawer) AddDrawer(detailDrawer, false);
            }

            if(commentUidToShow != null)
            {
                // Focusing the comment runs asynchronously and is not awaited.
                detailDrawer.FocusComment(commentUidToShow).RunAsync();
            }
            isFiltering = false;
            viewModel.Filter.IsOpen = false;
        }

        private void AddRfiImpl()
        {
            Logger.LogInfo("Add Rfi");
            // A null RFI goes to the detail drawer, and the log's selected row is cleared.
            ShowRfi(null);
            viewModel.SelectedRow = null;
        }

        private void ToggleFilterImpl()
        {
            if( isFiltering )
            {
                CloseAll();
                isFiltering = false;
            }
            else
            {
                isFiltering = true;
                // ToggleFilter is handed to the filter as its close command, so the filter's close
                // button turns filter mode off.
                AddDrawer(new RfiLogFilter(viewModel.Filter, ToggleFilter), false);
            }
        }

        public override void Dispose()
        {
            // Base cleanup runs first, then the detail drawer, then the remaining drawers without
            // animation, the view model and both commands.
            base.Dispose();
            detailDrawer?.Dispose();
            CloseAllNoAnimation();
            viewModel?.Dispose();
            ToggleFilter?.Dispose();
            AddRfi?.Dispose();
        }
    }
}
