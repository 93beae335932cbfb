/*
 * Serializes the syncs of one project. Foreground syncs, background syncs and local updates each
 * take a one-slot semaphore, build a ProjectSync through the injected factory, and run it
 * synchronously on the caller's thread. Progress and background completion callbacks are raised
 * again as this class's events. The cancellation source of the latest foreground or background
 * sync is kept so that CancelSync can reach it.
 */
using System;
using DordeTor.Library.DataModels;
using DordeTor.Library.Network;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using SexyInject;
using System.Threading;

namespace DordeTor.Library.Sync
{
    public class SyncManager
    {
        public event EventHandler<ProjectSyncProgressEventArgs> ProjectSyncProgress;
        public event EventHandler<bool> BackgroundSyncComplete;

        private readonly ProjectSummary project;
        private CancellationTokenSource cancellationTokenSource;
        /// <summary>
        /// Static, so it is shared by every SyncManager. The semaphore only guards one instance, so
        /// this flag is what keeps UpdateProject calls on different instances from running
        /// together.
        /// </summary>
        private static int updateSyncExecuting;

        public Guid identifier = Guid.NewGuid();

        /// <summary>
        /// A semaphore to ensure we do not allow a background sync and foreground sync to run at the same time,
        /// which can result in a project not syncing most recent data and potentially deleting resources
        /// needed for active sync.
        /// </summary>
        private readonly Semaphore sync = new Semaphore(1, 1);

        /// <summary>
        /// Must be supplied before any sync method runs, since they invoke it without a null check.
        /// Each call passes a lambda that builds the ProjectSync directly.
        /// </summary>
        private readonly Constructor<ProjectSync> projectSyncFactory;

        public SyncManager(ProjectSummary project, Constructor<ProjectSync> projectSyncFactory = null)
        {
            this.project = project;
            this.projectSyncFactory = projectSyncFactory;
        }

        public void SyncProject(CancellationTokenSource cancellationTokenSource, Action<WindowsDownloadTaskState> downloadTaskStateCallback, PerformanceAnalytic props = null)
        {
            // Blocks the caller until no other sync or update on this instance holds the slot.
            sync.WaitOne();
            try
            {
                var projectSync = projectSyncFactory(_ => new ProjectSync(project, props, cancellationTokenSource.Token));

                // Stored before Sync runs, so a CancelSync during the run cancels this source.
                this.cancellationTokenSource = cancellationTokenSource;
                projectSync.Sync(OnSyncProgress, downloadTaskStateCallback);
            }
            finally
            {
                // Releasing in finally means a throwing sync does not hold the slot forever, which
                // would block every later call on this instance.
                sync.Release();
            }
        }

        public void BackgroundSyncProject(CancellationTokenSource cancellationTokenSource)
        {
            sync.WaitOne();
            try
            {
                var projectSync = projectSyncFactory(_ => new ProjectSync(project, null, cancellationTokenSource.Token));

                this.cancellationTokenSource = cancellationTokenSource;
                projectSync.BackgroundSync(OnBackgroundSyncComplete);
            }
            finally
            {
                sync.Release();
            }
        }

        /// <summary>
        /// Local change to project. No need to contact server, only update the database.
        /// Used for when a save location has changed.
        /// </summary>
        public void UpdateProject(Project project)
        {
            if (project == null)
                return;

            sync.WaitOne();
            try
            {
                // Exchange writes 1 and returns the old value. Only the caller that saw 0 runs the
                // update. A caller that saw 1 returns without updating and without waiting.
                if (Interlocked.Exchange(ref updateSyncExecuting, 1) == 0)
                {
                    try
                    {
                        // Uses CancellationToken.None and leaves the stored source untouched, so
                        // CancelSync cannot stop a local update.
                        var projectSync = projectSyncFactory(_ => new ProjectSync(project.Summary, null, CancellationToken.None));

                        projectSync.UpdateProject(project);
                    }
                    finally
                    {
                        Interlocked.Exchange(ref updateSyncExecuting, 0);
                    }
                }
            }
            finally
            {
                sync.Release();
            }
        }

        /// <summary>
        /// Cancels only the most recently stored source and does nothing before any sync has run.
        /// Passing true lets the first exception from a registered callback propagate at once.
        /// </summary>
        public void CancelSync() => cancellationTokenSource?.Cancel(true);
        private void OnSyncProgress(double value) => ProjectSyncProgress?.Invoke(this, new ProjectSyncProgressEventArgs(value));
        private void OnBackgroundSyncComplete(bool complete) => BackgroundSyncComplete?.Invoke(this, complete);
    }
}
