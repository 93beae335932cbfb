/*
 * Fixes ViewForPage's type arguments to SnapshotListViewModel and SnapshotList, adding no members
 * and passing constructor arguments straight to the base.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.Snapshots;
using DordeTor.Windows;

namespace DordeTor.Feature.Records.Snapshots.Screens {
    public class SnapshotListBase : ViewForPage<SnapshotListViewModel, SnapshotList> {
        public SnapshotListBase(IContainerWindow window, IApplication application) : base(window, application) {
        }
    }
}
