/*
 * Creates the ProjectTabs screen for one project inside a container window; destroying the view
 * and saving its state do nothing.
 */
using DordeTor.Library.DataModels;
using DordeTor.Utils;
using DordeTor.Windows;
using SexyInject;

namespace DordeTor.Feature.Frameworks.ProjectTabs
{
    public class SuspendableProjectTabsScreen : SuspendableScreen<ProjectTabs>
    {
        private readonly Project project;
        private readonly Constructor<ProjectTabs> screenFactory;

        public SuspendableProjectTabsScreen(Project project, Constructor<ProjectTabs> screenFactory = null)
        {
            this.project = project;
            this.screenFactory = screenFactory;
        }

        public override ProjectTabs Create(IContainerWindow window)
        {
            // The factory receives a lambda that builds ProjectTabs from the window, which is cast
            // to ContainerWindow.
            return screenFactory.Invoke(_ => new ProjectTabs((ContainerWindow)window, project));
        }

        public override void DestroyView(IScreen view) { }

        public override void SaveViewState(IScreen view) { }
    }
}
