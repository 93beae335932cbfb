using System.Reactive;
using System.Windows.Controls;
using DordeTor.DetailDrawers;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels;
using DordeTor.Utils;
using ReactiveUI;

namespace DordeTor.Feature.Collaboration.FieldReports.DetailDrawers
{
    /// <summary>
    /// Drawers of the field report log: the export drawers it is handed and the filter drawer,
    /// which ToggleFilter opens and closes.
    /// </summary>
    public class FieldReportDrawerManager : BaseDrawerManager
    {
        public ReactiveCommand<Unit, Unit> ToggleFilter { get; }

        public FieldReportDrawerManager(Panel drawerContainer, FieldReportLogFilterViewModel filterViewModel, ProjectTabs projectTabs)
            : base(drawerContainer, projectTabs, projectTabs.Project)
        {
            // An open filter closes with the other drawers; a closed one gets a new drawer, as the
            // other logs do.
            ToggleFilter = ReactiveCommandEx.Create(() =>
            {
                if (filterViewModel.IsOpen)
                {
                    CloseAll();
                }
                else
                {
                    AddDrawer(new FieldReportLogFilter(filterViewModel), forceOpenDrawer: true);
                }
            });
        }
    }
}
