/*
 * Supplies RfiLog pages to the SuspendableScreen framework. Create builds one through the injected
 * factory, casting the container window to ProjectTabs. Saving view state and destroying a view do
 * nothing.
 */
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Library.DataModels;
using DordeTor.Library.Network;
using DordeTor.Windows;
using SexyInject;

namespace DordeTor.Feature.Controls.RFIs.Screens
{
    public class SuspendableRfiLogScreen : SuspendableScreen<RfiLog>
    {
        private readonly Constructor<RfiLog> rfiLogFactory;

        private readonly Project project;

        public SuspendableRfiLogScreen(Project project, Constructor<RfiLog> rfiLogFactory = null)
        {
            this.project = project;
            this.rfiLogFactory = rfiLogFactory;
        }

        public override RfiLog Create(IContainerWindow window)
        {
            // The factory is called without a null check, so it must be injected; a window that
            // isn't ProjectTabs fails the cast.
            return rfiLogFactory(_ => new RfiLog((ProjectTabs)window, project));
        }

        public override void SaveViewState(IScreen view)
        {
        }

        public override void DestroyView(IScreen view)
        {
        }
    }
}
