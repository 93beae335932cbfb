/*
 * Holds the RFI, its event args and a draft-delete callback so a detail screen can be built on
 * demand. Create hands the factory a lambda that constructs the screen for the given window. That
 * window is cast to ProjectTabs, so it must be one.
 */
using System;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events.WorkflowRfis;
using DordeTor.Windows;
using SexyInject;

namespace DordeTor.Feature.Controls.WorkflowRFIs.Screens
{
    /// <summary>
    /// Screen for displaying a workflow RFI (regardless of type)
    /// </summary>
    public class SuspendableWorkflowRfiDetailScreen : SuspendableScreen<WorkflowRfiDetailScreen>
    {
        private readonly WorkflowRfi rfi;
        private readonly WorkflowRfiBaseEventArgs args;
        private readonly Constructor<WorkflowRfiDetailScreen> workflowRfiDetailScreenFactory;
        /// <summary>
        /// Passed unchanged to each detail screen that Create builds.
        /// </summary>
        private readonly Action onDraftDelete;

        public SuspendableWorkflowRfiDetailScreen(WorkflowRfi rfi,
            WorkflowRfiBaseEventArgs rfiViewedEventArgs,
            Action onDraftDelete,
            Constructor<WorkflowRfiDetailScreen> workflowRfiDetailScreenFactory = null)
        {
            this.rfi = rfi;
            this.onDraftDelete = onDraftDelete;
            this.workflowRfiDetailScreenFactory = workflowRfiDetailScreenFactory;
            args = rfiViewedEventArgs;
        }

        public override WorkflowRfiDetailScreen Create(IContainerWindow window) =>
            workflowRfiDetailScreenFactory(_ => new WorkflowRfiDetailScreen((ProjectTabs)window,
                rfi,
                args,
                rfi.Project,
                onDraftDelete));

        /// <summary>
        /// Saves nothing, so a screen made later by Create gets its data only from the fields set
        /// in the constructor.
        /// </summary>
        public override void SaveViewState(IScreen view)
        {
        }

        public override void DestroyView(IScreen view)
        {
        }
    }
}
