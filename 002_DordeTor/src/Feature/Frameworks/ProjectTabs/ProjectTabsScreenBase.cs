/*
 * Binds the ProjectTabsViewModel page view to ProjectTabs, passing the container window and
 * application straight to its base.
 */
using DordeTor.Library.DataModels;
using DordeTor.Windows;

namespace DordeTor.Feature.Frameworks.ProjectTabs
{
    public class
        ProjectTabsScreenBase : ViewForPage<ProjectTabsViewModel,
            ProjectTabs>
    {
        public ProjectTabsScreenBase(IContainerWindow window, IApplication application) :
            base(window, application) { }
    }
}
