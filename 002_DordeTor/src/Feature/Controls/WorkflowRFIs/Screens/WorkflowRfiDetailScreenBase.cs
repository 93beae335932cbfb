/*
 * Binds the RFI detail screen view model to its page type, passing the window and application
 * straight to the base view.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Controls.WorkflowRFIs;
using DordeTor.Windows;

namespace DordeTor.Feature.Controls.WorkflowRFIs.Screens
{
    public class WorkflowRfiDetailScreenBase : ViewForPage<WorkflowRfiDetailScreenViewModel, WorkflowRfiDetailScreen>
    {
        public WorkflowRfiDetailScreenBase(IContainerWindow window, IApplication application)
            : base(window, application)
        {
        }
    }
}
