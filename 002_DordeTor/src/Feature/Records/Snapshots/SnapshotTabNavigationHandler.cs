/*
 * Handles navigation into the snapshot tab. After the base handler has processed the path, a path
 * that names an object uid is passed on to the snapshot list so it navigates to that snapshot.
 */
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Feature.Records.Snapshots.Screens;
using DordeTor.Ui;
using DordeTor.Utils.Mentions;
using System;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Navigation;
using System.Windows.Threading;

namespace DordeTor.Feature.Records.Snapshots
{
    public class SnapshotTabNavigationHandler : TabNavigationHandler
    {
        private readonly SnapshotList snapshotList;

        public SnapshotTabNavigationHandler(CollapsableHeaderTabItem tab, SnapshotList snapshotList) : base(tab,
            TaggableObjectType.Snapshot)
        {
            this.snapshotList = snapshotList;
        }

        public override async Task Navigate(NavigationPath path, IApplication application)
        {
            await base.Navigate(path, application);
          
            // With a null or empty uid, only the base navigation runs.
            if (!string.IsNullOrEmpty(path.ObjectUid))
            {
                // Queued on the current dispatcher at Input priority, so the list is asked to
                // navigate after work already queued at higher priorities.
                await Dispatcher.CurrentDispatcher.InvokeAsync(async () =>
                {
                    await snapshotList.NavigateToSnapshot(path.ObjectUid);
                }, DispatcherPriority.Input);
            }
        }
    }
}
