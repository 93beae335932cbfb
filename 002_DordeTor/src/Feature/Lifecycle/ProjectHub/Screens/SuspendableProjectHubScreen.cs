/*
 * Supplies the project hub screen to a suspendable screen host. The environment is resolved once
 * from settings at construction, and Create builds the screen with it. Saving and destroying view
 * state do nothing.
 */
using DordeTor.Feature.Lifecycle.ProjectHub.Screens;
using DordeTor.Library.DataModels;
using DordeTor.Library.Properties;
using DordeTor.Library.WireProtocol;
using DordeTor.Windows;
using SexyInject;

namespace DordeTor.Feature.Lifecycle.ProjectHub.Screens
{
    /// <summary>
    /// Suspendable screen which represents the Project Hub Screen.
    /// </summary>
    public class SuspendableProjectHubScreen : SuspendableScreen<ProjectHubScreen>
    {
        private readonly Constructor<ProjectHubScreen> projectHubScreenFactory;
        private readonly Project project;

        private readonly DordeTorEnvironment environment;

        public SuspendableProjectHubScreen(Project project, Constructor<ProjectHubScreen> projectHubScreenFactory = null)
        {
            this.project = project;
            // Casts the stored endpoint setting to an environment type. Later changes to the
            // settings do not affect this instance.
            environment = DordeTorEnvironment.GetByType((DordeTorEnvironmentType)DordeTorSettings.Default.EndPoint, DordeTorSettings.Default);
            this.projectHubScreenFactory = projectHubScreenFactory;
        }

        #region ISuspendableScreen Members

        /// <inheritdoc/>
        public override ProjectHubScreen Create(IContainerWindow window)
        {
            // Create expects the window to be a ProjectTabs; any other window type makes the cast
            // throw InvalidCastException.
            return projectHubScreenFactory(_ => new ProjectHubScreen((Frameworks.ProjectTabs.ProjectTabs)window, project, environment));
        }

        /// <inheritdoc/>
        public override void SaveViewState(IScreen view)
        {
        }

        /// <inheritdoc/>
        public override void DestroyView(IScreen view)
        {
        }

        #endregion
    }
}
