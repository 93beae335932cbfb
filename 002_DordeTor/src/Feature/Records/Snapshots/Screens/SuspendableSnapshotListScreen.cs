/*
 * Describes a suspendable screen that shows a project's snapshot list and builds it through an
 * injected factory when the window requests it. The project is the only state it stores, and
 * nothing is saved or cleaned up when the screen is suspended or destroyed.
 */
using DordeTor.Feature.Records.Snapshots.Screens;
using DordeTor.Library.DataModels;
using DordeTor.Windows;
using Project = DordeTor.Library.DataModels.Project;
using SexyInject;

namespace DordeTor.Feature.Records.Snapshots.Screens
{
    public class SuspendableSnapshotListScreen : SuspendableScreen<SnapshotList>
    {
        private readonly Constructor<SnapshotList> snapshotListFactory;
        private readonly Project project;

        public SuspendableSnapshotListScreen(Project project, Constructor<SnapshotList> snapshotListFactory = null)
        {
            this.project = project;
            this.snapshotListFactory = snapshotListFactory;
        }

        public override SnapshotList Create(IContainerWindow window)
        {
            // The builder delegate ignores its argument and creates the list for the calling
            // window and the stored project.
            return snapshotListFactory.Invoke(_ => new SnapshotList(window, project));
        }

        public override void SaveViewState(IScreen view)
        {
        }

        public override void DestroyView(IScreen view)
        {
        }
    }
}
