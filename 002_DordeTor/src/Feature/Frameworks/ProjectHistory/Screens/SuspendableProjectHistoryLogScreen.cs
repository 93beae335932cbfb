/*
 * Wraps the project history log as a suspendable screen, holding the project so each Create call
 * can ask the factory for a log page in a given window. SaveViewState and DestroyView are empty,
 * so no view state is saved or cleaned up here.
 */
using DordeTor.Library.DataModels;
using DordeTor.Windows;
using SexyInject;

namespace DordeTor.Feature.Frameworks.ProjectHistory.Screens
{
    public class SuspendableProjectHistoryLogScreen : SuspendableScreen<ProjectHistoryLog>
    {
        private readonly Project project;
        private readonly Constructor<ProjectHistoryLog> historyLogFactory;

        public SuspendableProjectHistoryLogScreen(Project project, Constructor<ProjectHistoryLog> historyLogFactory = null)
        {
            this.project = project;
            this.historyLogFactory = historyLogFactory;
        }

        /// <summary>
        /// The lambda passed to the factory builds the log from the window argument and the stored
        /// project.
        /// </summary>
        public override ProjectHistoryLog Create(IContainerWindow window) => historyLogFactory(_ => new ProjectHistoryLog(window, project));

        public override void SaveViewState(IScreen view)
        {
        }

        public override void DestroyView(IScreen view)
        {            
        }
    }
}
