/*
 * Creates PublishLog pages for one project through the injected constructor delegate, which
 * receives a fallback lambda that builds the page from the window and project. Saving view state
 * and destroying the view do nothing.
 */
using DordeTor.Library.DataModels;
using DordeTor.Windows;
using SexyInject;

namespace DordeTor.Feature.Records.PublishLog.Screens
{
    public class SuspendablePublishLogScreen : SuspendableScreen<PublishLog>
    {
        private readonly Constructor<PublishLog> publishLogFactory;
        private readonly Project project;

        public SuspendablePublishLogScreen(Project project, Constructor<PublishLog> publishLogFactory = null)
        {
            this.project = project;
            this.publishLogFactory = publishLogFactory;
        }

        public override PublishLog Create(IContainerWindow window)
        {
            return publishLogFactory((_) =>
                                         new PublishLog(window, project));
        }

        public override void SaveViewState(IScreen view)
        { }

        public override void DestroyView(IScreen view)
        { }
    }
}
