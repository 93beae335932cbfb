/*
 * Builds a TaskLog for the given project through the injected factory when the screen is created;
 * saving view state and destroying the view do nothing.
 */
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Library.DataModels;
using DordeTor.Windows;
using SexyInject;

namespace DordeTor.Feature.Collaboration.Tasks.Screens
{
    public class SuspendableTaskLogScreen : SuspendableScreen<TaskLog>
    {
        private readonly Constructor<TaskLog> taskLogFactory;
        private readonly Project project;
        
        public SuspendableTaskLogScreen(Project project, Constructor<TaskLog> taskLogFactory = null)
        {
            this.project = project;
            this.taskLogFactory = taskLogFactory;
        }
        
        public override TaskLog Create(IContainerWindow window)
        {
            // The window must be a ProjectTabs or the cast throws InvalidCastException; the
            // factory is handed a lambda that builds the TaskLog from that window and the stored
            // project.
            return taskLogFactory(_ => new TaskLog((ProjectTabs)window, project));
        }
        
        public override void SaveViewState(IScreen view)
        {
        }

        public override void DestroyView(IScreen view)
        {
        }
    }
}
