/*
 * Gives the history log page a non-generic base tied to its view model type. It passes the window
 * and application on to the page base.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Frameworks.ProjectHistory;
using DordeTor.Windows;

namespace DordeTor.Feature.Frameworks.ProjectHistory.Screens
{
    public class ProjectHistoryLogBase : ViewForPage<ProjectHistoryLogViewModel,ProjectHistoryLog> { 
        public ProjectHistoryLogBase(IContainerWindow window, IApplication application) : base(window, application) {}
    }
}
