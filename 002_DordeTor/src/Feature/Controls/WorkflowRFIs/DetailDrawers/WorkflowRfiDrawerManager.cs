/*
 * Opens and closes the side drawers of the workflow RFI log inside a panel: the filter drawer, a
 * staple-pack share drawer and an export-options drawer. Each toggle checks the drawer the base
 * manager reports as currently open. If it is of the matching kind, the toggle closes all drawers;
 * otherwise it adds a new drawer. The filter toggle is a reactive command built from an observable
 * of whether RFIs are visible. That same command is handed to the filter drawer as its close
 * action.
 */
using System;
using System.Reactive;
using System.Windows.Controls;
using ReactiveUI;
using SexyInject;
using DordeTor.Components.StaplePack.DetailDrawers;
using DordeTor.DetailDrawers;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Controls.WorkflowRFIs;
using DordeTor.Library.ViewModels.Detail.StaplePacks;
using DordeTor.Utils;
using DordeTor.Windows;

namespace DordeTor.Feature.Controls.WorkflowRFIs.DetailDrawers
{
    public class WorkflowRfiDrawerManager : BaseDrawerManager, IDisposable
    {
        private readonly WorkflowRfiLogFilterViewModel filterViewModel;
        /// <summary>
        /// The factory defaults to null. The export-options overload of ToggleShare calls it, so
        /// that overload relies on a factory being supplied.
        /// </summary>
        private readonly Constructor<ExportWorkflowRfiLogOptionsDetail> exportDetailFactory;

        public ReactiveCommand<Unit, Unit> ToggleFilter { get; }

        public WorkflowRfiDrawerManager(Panel drawerContainer, WorkflowRfiLogFilterViewModel filterViewModel, IContainerWindow window, IObservable<bool> visibleRfisObservable, Project project, Constructor<ExportWorkflowRfiLogOptionsDetail> exportDetailFactory = null)
            : base(drawerContainer, window, project)
        {
            this.filterViewModel = filterViewModel;
            this.exportDetailFactory = exportDetailFactory;
            // The filter drawer receives this command as its close command, so pressing close in
            // the drawer goes back through the same toggle.
            ToggleFilter = ReactiveCommandEx.Create(visibleRfisObservable, ToggleFilterImpl);
        }

        private void ToggleFilterImpl()
        {
            // A second toggle while the filter is showing closes it instead of stacking another
            // filter drawer.
            if (CurrentlyOpenDrawer() is WorkflowRfiLogFilter)
            {
                CloseAll(null, false);
                return;
            }

            AddDrawer(new WorkflowRfiLogFilter(filterViewModel, ToggleFilter), false, false);
        }

        public void ToggleShare(StaplePackDetailViewModel exportViewModel)
        {
            if (CurrentlyOpenDrawer() is StaplePackDetail)
            {
                CloseAll(null, false);
                return;
            }

            AddDrawer(new StaplePackDetail(exportViewModel, true, false), false, false);
        }

        public void ToggleShare(ExportWorkflowRfiLogOptionsViewModel exportViewModel)
        {
            // Either share-style drawer counts as open here, so this toggle also closes a
            // staple-pack drawer opened by the other overload.
            if (CurrentlyOpenDrawer() is StaplePackDetail || CurrentlyOpenDrawer() is ExportWorkflowRfiLogOptionsDetail)
            {
                CloseAll(null, false);
                return;
            }

            // The factory's argument is ignored; the lambda always builds the detail from the view
            // model passed to this call.
            AddDrawer(exportDetailFactory(_ => new ExportWorkflowRfiLogOptionsDetail(exportViewModel, null)), false, false);
        }

        public override void Dispose()
        {
            base.Dispose();
            // After the base cleanup, drawers are closed without animation, and then the toggle
            // command is disposed.
            CloseAllNoAnimation();
            ToggleFilter?.Dispose();
        }
    }
}
