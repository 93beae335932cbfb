/*
 * Handles navigation requests that point at field reports. It claims every path whose object type
 * is a field report and selects the field reports tab. When the path also carries an object id, it
 * looks that id up among the project's reports and opens the matching report's screen in the log.
 * Navigation finishes synchronously.
 */
using System.Linq;
using System.Threading.Tasks;
using DordeTor.Feature.Collaboration.FieldReports.Screens;
using DordeTor.Library.DataModels;
using DordeTor.Library.Navigation;
using DordeTor.NavigationHandlers;
using DordeTor.Ui;
using DordeTor.Utils.Mentions;

namespace DordeTor.Feature.Collaboration.FieldReports
{
    public class FieldReportTabNavigationHandler : INavigationHandler
    {
        private readonly CollapsableHeaderTabItem tab;
        private readonly FieldReportLog log;
        private readonly Project project;

        public FieldReportTabNavigationHandler(CollapsableHeaderTabItem tab, FieldReportLog log, Project project)
        {
            this.tab = tab;
            this.log = log;
            this.project = project;
        }

        public bool CanHandleNavigation(NavigationPath path) => path.ObjectType == TaggableObjectType.FieldReport;

        public Task Navigate(NavigationPath path, IApplication application)
        {
            tab.IsSelected = true;
            if (path.ObjectUid != null)
            {
                // If the id matches no report in the project, nothing is opened and the user stays
                // on the tab.
                var report = project.FieldReports.FirstOrDefault(x => x.Uid == path.ObjectUid);
                if (report != null) log.ShowFieldReportScreen(report);
            }
            return Task.CompletedTask;
        }
    }
}
