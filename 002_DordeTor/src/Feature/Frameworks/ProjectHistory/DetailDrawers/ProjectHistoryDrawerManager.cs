/*
 * Opens detail drawers for project history events in the log screen's drawer panel. It builds on
 * the shared drawer manager, which takes the container, window and project. Each event is turned
 * into a detail view through the factory.
 */
using System.Windows.Controls;
using DordeTor.DetailDrawers;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Frameworks.ProjectHistory;
using DordeTor.Windows;
using SexyInject;

namespace DordeTor.Feature.Frameworks.ProjectHistory.DetailDrawers
{
    public class ProjectHistoryDrawerManager : BaseDrawerManager
    {
        private Constructor<ProjectHistoryEventDetail> detailFactory;

        public ProjectHistoryDrawerManager(Panel drawerContainer, IContainerWindow window, Project project, Constructor<ProjectHistoryEventDetail> detailFactory = null) : base(drawerContainer, window, project)
        {
            this.detailFactory = detailFactory;
        }

        public void ShowEventDetail(ProjectHistoryEventViewModel @event)
        {
            // The factory gets a lambda that builds the detail from the chosen event, so each call
            // adds a new drawer for that event. The false flag is passed straight to AddDrawer.
            AddDrawer(detailFactory(_ => new ProjectHistoryEventDetail(@event)), false);
        }
    }
}
