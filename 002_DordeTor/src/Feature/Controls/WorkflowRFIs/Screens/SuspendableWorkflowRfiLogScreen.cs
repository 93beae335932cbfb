/*
 * Keeps a project and a log factory so Create can build that project's RFI log screen for a
 * window. The window is cast to ProjectTabs, so it must be one.
 */
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Library.DataModels;
using DordeTor.Windows;
using SexyInject;

namespace DordeTor.Feature.Controls.WorkflowRFIs.Screens
{
    /// <summary>
    /// Screen for displaying the workflow rfi log for a project.
    /// </summary>
    public class SuspendableWorkflowRfiLogScreen : SuspendableScreen<WorkflowRfiLog>
    {
        private readonly Constructor<WorkflowRfiLog> rfiLogFactory;
        private readonly Project project;

        public SuspendableWorkflowRfiLogScreen(Project project, Constructor<WorkflowRfiLog> rfiLogFactory = null)
        {
            this.project = project;
            this.rfiLogFactory = rfiLogFactory;
        }

        public override WorkflowRfiLog Create(IContainerWindow window) =>
            rfiLogFactory(_ => new WorkflowRfiLog((ProjectTabs)window, project));

        /// <summary>
        /// Nothing is saved here, so a later log is built only from the project and the window.
        /// </summary>
        public override void SaveViewState(IScreen view)
        {
        }

        public override void DestroyView(IScreen view)
        {
        }
    }
}
