/*
 * Non-generic base that binds ProjectHubViewModel to the ProjectHubScreen page, passing the
 * container window and application straight to ViewForPage.
 */
using DordeTor.Feature.Lifecycle.ProjectHub.ViewModels;
using DordeTor.Library.DataModels;
using DordeTor.Windows;

namespace DordeTor.Feature.Lifecycle.ProjectHub.Screens
{
    public class ProjectHubScreenBase : ViewForPage<ProjectHubViewModel, ProjectHubScreen>
    {
        public ProjectHubScreenBase(IContainerWindow window, IApplication application) : base(
            window, application)
        {
        }
    }
}
