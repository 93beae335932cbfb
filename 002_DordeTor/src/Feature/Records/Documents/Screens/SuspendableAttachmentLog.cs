/*
 * Holds what is needed to rebuild a project's attachment log screen. Create builds a new
 * AttachmentLog through the injected factory for each window. The window must be a ProjectTabs
 * instance. Saving state and destroying the view do nothing, so each rebuilt log starts fresh.
 */
using DordeTor.Feature.Collaboration.FieldReports.Screens;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Library.DataModels;
using DordeTor.Windows;
using SexyInject;

namespace DordeTor.Feature.Records.Documents.Screens
{
    public class SuspendableAttachmentLog : SuspendableScreen<AttachmentLog>
    {
        private readonly Constructor<AttachmentLog> attachmentLogFactory;
        private readonly Project project;

        public SuspendableAttachmentLog(Project project, Constructor<AttachmentLog> attachmentLogFactory = null)
        {
            this.project = project;
            this.attachmentLogFactory = attachmentLogFactory;
        }

        public override AttachmentLog Create(IContainerWindow window)
        {
            // The factory receives a lambda that builds the log from the window cast to
            // ProjectTabs and the stored project.
            return attachmentLogFactory(_ => new AttachmentLog((ProjectTabs) window, project));
        }

        /// <summary>
        /// No view state is kept between suspensions.
        /// </summary>
        public override void SaveViewState(IScreen view) { }
        public override void DestroyView(IScreen view) { }
    }
}
