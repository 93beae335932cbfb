/*
 * Downloads a project's missing resources on a long-running background task and reports progress
 * overall and per resource category. DownloadEntireProject builds the resource list, keeps the
 * missing ones, and counts totals per category. It raises a zero-progress event for each non-empty
 * category, then deploys all missing resources at once and waits for them. The download manager's
 * ResourceDownloaded and ResourceMadeProgress events, subscribed in the constructor, bump shared
 * counters with Interlocked. OnDownloadProgress reports those counters against the totals. The
 * project itself counts as one extra item, completed after every other task has finished.
 */
using DordeTor.Library.Analytics;
using DordeTor.Library.DataModels;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Network;
using DordeTor.Library.Resources;
using DordeTor.Utils.Loggers;
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;

namespace DordeTor.Library.Sync
{

    public class SyncDownloadManager
    {
        /// <summary>
        /// Project progress counts every resource that needs download plus the project itself. Each
        /// category event below fires only for resources of its own types.
        /// </summary>
        public event EventHandler<DownloadProgressEventArgs> ProjectDownloadProgress;
        public event EventHandler<DownloadProgressEventArgs> PhotosDownloadProgress;
        public event EventHandler<DownloadProgressEventArgs> SnapshotsDownloadProgress;
        public event EventHandler<DownloadProgressEventArgs> AttachmentsDownloadProgress;
        public event EventHandler<DownloadProgressEventArgs> SheetsDownloadProgress;
        public event EventHandler<DownloadProgressEventArgs> FieldReportDownloadProgress;
        public event EventHandler<DownloadProgressEventArgs> UserPhotoDownloadProgress;
        public event EventHandler<DownloadProgressEventArgs> BimModelsDownloadProgress;
        /// <summary>
        /// Raised after each resource's awaited Deploy completes, for every missing resource,
        /// whether or not it counted toward a total.
        /// </summary>
        public event EventHandler<ResourceDeployedEventArgs> ResourceDeployed;

        public Project Project => project;
        public IDownloadManager DownloadManager { get; }

        private Project project;
        private readonly IAnalytics analytics;
        /// <summary>
        /// Created once with this instance and not replaced in this class. After CancelSync,
        /// StartNew with the cancelled token does not run the delegate, and DownloadEntireProject
        /// also returns early.
        /// </summary>
        private CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
        /// <summary>
        /// Null until DownloadEntireProject has filtered the list, so a CancelSync before that
        /// point only cancels the token and clears the download manager.
        /// </summary>
        private Resource[] missingResources;

        /// <summary>
        /// Written once per run, before any deploy task starts. OnDownloadProgress divides the
        /// completed counters by these.
        /// </summary>
        private int totalDownloadCount;
        private int totalPhotosCount;
        private int totalAttachmentsCount;
        private int totalSheetDownloadCount;
        private int totalSnapshotCount;
        private int totalFieldReportCount;
        private int totalUserPhotoCount;
        private int totalBimModelCount;

        /// <summary>
        /// Incremented with Interlocked so that concurrent download callbacks don't lose counts.
        /// OnDownloadProgress reads them without a lock, taking whatever value is current.
        /// </summary>
        private int downloadsComplete;
        private int photoDownloadsComplete;
        private int sheetDownloadsComplete;
        private int snapshotDownloadsComplete;
        private int attachmentDownloadsComplete;
        private int fieldReportDownloadsComplete;
        private int userPhotoDownloadsComplete;
        private int bimModelDownloadsComplete;

        // only used for bim models, measuring the relative progress of the model compared
        // to its estimated payload size, e.g. 0.13 = 13% downloaded. Ignored after download
        // completes and the model is marked complete.
        private ConcurrentDictionary<Resource, double> bimModelDownloadProgress = new ConcurrentDictionary<Resource, double>();

        /// <summary>
        /// Subscribes to the download manager's events. Until Dispose detaches them, the download
        /// manager holds a reference to this instance.
        /// </summary>
        public SyncDownloadManager(Project project, IAnalytics analytics, IDownloadManager downloadManager)
        {
            this.project = project;
            this.analytics = analytics;

            DownloadManager = downloadManager;
            DownloadManager.ResourceDownloaded += ResourceDownloaded;
            DownloadManager.ResourceMadeProgress += ResourceMadeProgress;
        }

        /// <summary>
        /// The task is not returned, so callers follow the run only through the events. An
        /// exception rethrown by DownloadEntireProject ends up on this discarded task.
        /// </summary>
        public void DownloadEntireProjectAsync(DownloadTypes downloadType)
        {
            Task.Factory.StartNew(() => DownloadEntireProject(downloadType), cancellationTokenSource.Token, TaskCreationOptions.LongRunning, TaskScheduler.Default);
        }

        /// <summary>
        /// Cancels the token first, so a run that has not reached the deploy phase skips it. Then
        /// it clears the download manager and cancels each known missing resource, skipping null
        /// entries.
        /// </summary>
        public void CancelSync()
        {
            if (cancellationTokenSource != null)
            {
                cancellationTokenSource.Cancel();

                DownloadManager.Clear();

                if (missingResources != null)
                {
                    foreach (var resource in missingResources)
                    {
                        resource?.Cancel();
                    }
                }
            }
        }

        private void DownloadEntireProject(DownloadTypes downloadTypes)
        {
            // Checked again because the token can be cancelled after StartNew has queued the task
            // but before its body runs.
            if (cancellationTokenSource.IsCancellationRequested)
            {
                return;
            }

            Logger.LogInfo("Project download started for {0}", project.Uid);

            try
            {
                using (Logger.Time("Project download for " + project.Uid))
                {
                    var resourceGenerator = new ProjectResourceGenerator(project);
                    var resources = resourceGenerator.GenerateResourceList(project, downloadTypes);

                    // Only the missing resources move on. Both the totals and the deploy tasks
                    // below work from this array.
                    missingResources = MissingResourceFinder.FindMissingResources(resources);

                    // Example: if 12 missing resources need download, the total is 13. The extra
                    // one is counted only after every deploy task finishes, so project progress
                    // reaches its total only at the very end.
                    totalDownloadCount = missingResources.Count(x => x.NeedsDownload) + 1; // +1 for the project resource itself

                    // Thumbnails count with their main type here. These groupings must stay in
                    // step with the branches in ResourceDownloaded and OnDownloadProgress, or a
                    // category's completed count can exceed or never reach its total.
                    totalPhotosCount = missingResources.Count(x => x.NeedsDownload && (x.Type == ResourceType.Photo || x.Type == ResourceType.PhotoThumbnail));
                    totalAttachmentsCount = missingResources.Count(x => x.NeedsDownload && x.Type == ResourceType.Attachment);
                    totalSheetDownloadCount = missingResources.Count(x => x.NeedsDownload && x.Type == ResourceType.SheetPug);
                    totalSnapshotCount = missingResources.Count(x => x.NeedsDownload && (x.Type == ResourceType.Snapshot || x.Type == ResourceType.SnapshotThumbnail));
                    totalFieldReportCount = missingResources.Count(x => x.NeedsDownload && (x.Type == ResourceType.FieldReportPdf || x.Type == ResourceType.FieldReportThumbnail));
                    totalUserPhotoCount = missingResources.Count(x => x.NeedsDownload && (x.Type == ResourceType.UserPhoto || x.Type == ResourceType.UserPhotoThumbnail));
                    totalBimModelCount = missingResources.Count(x => x.NeedsDownload && (x.Type == ResourceType.Bim));

                    //Report Progress 0 if the count is > 0 - prevents IndexOutOfBounds
                    if (totalPhotosCount > 0) PhotosDownloadProgress?.Invoke(this, new DownloadProgressEventArgs(project.Uid, null, 0, totalPhotosCount));
                    if (totalSnapshotCount > 0) SnapshotsDownloadProgress?.Invoke(this, new DownloadProgressEventArgs(project.Uid, null, 0, totalSnapshotCount));
                    if (totalSheetDownloadCount > 0) SheetsDownloadProgress?.Invoke(this, new DownloadProgressEventArgs(project.Uid, null, 0, totalSheetDownloadCount));
                    if (totalAttachmentsCount > 0) AttachmentsDownloadProgress?.Invoke(this, new DownloadProgressEventArgs(project.Uid, null, 0, totalAttachmentsCount));
                    if (totalFieldReportCount > 0) FieldReportDownloadProgress?.Invoke(this, new DownloadProgressEventArgs(project.Uid, null, 0, totalFieldReportCount));
                    if (totalUserPhotoCount > 0) UserPhotoDownloadProgress?.Invoke(this, new DownloadProgressEventArgs(project.Uid, null, 0, totalUserPhotoCount));
                    // A category whose total is zero gets no initial event at all in this run.
                    if (totalBimModelCount > 0) BimModelsDownloadProgress?.Invoke(this, new DownloadProgressEventArgs(project.Uid, null, 0, totalBimModelCount));

                    // If cancellation arrives after counting, both the deploy phase and the final
                    // project increment are skipped, and the closing log line reports a cancel.
                    if (!cancellationTokenSource.IsCancellationRequested)
                    {
                        // The analytics scope wraps only the deploy phase, and it receives only
                        // the photo and sheet totals.
                        using (analytics.DownloadProjectPerformance(project.Uid, totalPhotosCount, totalSheetDownloadCount))
                        {
                            // This deploys every missing resource, including those whose
                            // NeedsDownload is false and that the totals left out. Select starts
                            // all Deploy calls at once. WaitAll then blocks this long-running
                            // thread until every call ends, and it throws an AggregateException if
                            // any of them failed.
                            var tasks = missingResources.Select(DownloadResource).ToArray();
                            Task.WaitAll(tasks);

                            // Reached only when WaitAll returned without throwing.
                            DownloadManager.BugsnagFailedPugs();
                        }

                        // A resource of type Project with no url stands for the project itself. It
                        // matches no category branch in OnDownloadProgress, so only
                        // ProjectDownloadProgress fires for it.
                        var projectResourceUrl = new Resource(
                            ResourceType.Project,
                            project,
                            url: null,
                            deployPath: Configuration.GetProjectDirectory(project.Uid));

                        // This is the extra item added to totalDownloadCount.
                        Interlocked.Increment(ref downloadsComplete);
                        OnDownloadProgress(projectResourceUrl);
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ReportAsWarning("Project download for {0} failed", project.Uid);
                // Rethrowing through ExceptionDispatchInfo keeps the original stack trace. The
                // completion log below is skipped on failure.
                ExceptionDispatchInfo.Capture(ex).Throw();
            }

            Logger.LogInfo(cancellationTokenSource.IsCancellationRequested ? "Project download for {0} canceled" : "Project download for {0} completed", project.Uid);
        }

        /// <summary>
        /// Every downloaded resource adds one to the overall count. Only the listed types also add
        /// to a category, so other types move project progress alone.
        /// </summary>
        private void ResourceDownloaded(Resource resource)
        {
            Interlocked.Increment(ref downloadsComplete);

            if (resource.Type == ResourceType.Photo || resource.Type == ResourceType.PhotoThumbnail)
            {
                Interlocked.Increment(ref photoDownloadsComplete);
            }
            else if (resource.Type == ResourceType.SheetPug)
            {
                Interlocked.Increment(ref sheetDownloadsComplete);
            }
            else if (resource.Type == ResourceType.Attachment)
            {
                Interlocked.Increment(ref attachmentDownloadsComplete);
            }
            else if (resource.Type == ResourceType.Snapshot || resource.Type == ResourceType.SnapshotThumbnail)
            {
                Interlocked.Increment(ref snapshotDownloadsComplete);
            }
            else if (resource.Type == ResourceType.FieldReportPdf || resource.Type == ResourceType.FieldReportThumbnail)
            {
                Interlocked.Increment(ref fieldReportDownloadsComplete);
            }
            else if (resource.Type == ResourceType.UserPhoto || resource.Type == ResourceType.UserPhotoThumbnail)
            {
                Interlocked.Increment(ref userPhotoDownloadsComplete);
            }
            else if (resource.Type == ResourceType.Bim)
            {
                Interlocked.Increment(ref bimModelDownloadsComplete);
                // A finished model leaves the in-flight map so that its fraction is not added on
                // top of its whole completed count.
                bimModelDownloadProgress.TryRemove(resource, out _);
            }
            
            OnDownloadProgress(resource);
        }

        /// <summary>
        /// Partial progress is kept only for BIM models and is ignored for all other types.
        /// AddOrUpdate keeps just the latest fraction per model.
        /// </summary>
        private void ResourceMadeProgress(Resource resource, double percentage)
        {
            if (resource.Type == ResourceType.Bim)
            {
                bimModelDownloadProgress.AddOrUpdate(resource, percentage, (_, __) => percentage);
                OnDownloadProgress(resource);
            }
        }

        private async Task DownloadResource(Resource resource)
        {
            // Awaiting lets the ResourceDeployed event fire only after the deploy has finished.
            await resource.Deploy(); //Returns immediately if the file already is deployed
            OnResourceDeployed(resource);
        }

        /// <summary>
        /// A resource that is not yet deployed gets its priority raised to Highest through
        /// ChangePriority, and the caller receives the task that call returns. An already deployed
        /// resource yields a completed task.
        /// </summary>
        public Task WaitForSheetToSync(IResource resource)
        {
            if (!resource.IsDeployed)
            {
                return resource.ChangePriority(DownloadManager, DownloadPriority.Highest);
            }

            return Task.CompletedTask;
        }

        private void OnResourceDeployed(Resource resource) => ResourceDeployed?.Invoke(this, new ResourceDeployedEventArgs(resource));

        private void OnDownloadProgress(Resource resource)
        {
            // The counters are read at the moment of the call. Two handlers running at once may
            // report counts in either order.
            ProjectDownloadProgress?.Invoke(this, new DownloadProgressEventArgs(project.Uid, resource, downloadsComplete, totalDownloadCount));

            if (resource.Type == ResourceType.Photo || resource.Type == ResourceType.PhotoThumbnail)
            {
                PhotosDownloadProgress?.Invoke(this, new DownloadProgressEventArgs(project.Uid, resource, photoDownloadsComplete, totalPhotosCount));
            }
            else if (resource.Type == ResourceType.Snapshot || resource.Type == ResourceType.SnapshotThumbnail)
            {
                SnapshotsDownloadProgress?.Invoke(this, new DownloadProgressEventArgs(project.Uid, resource, snapshotDownloadsComplete, totalSnapshotCount));
            }
            else if (resource.Type == ResourceType.SheetPug)
            {
                SheetsDownloadProgress?.Invoke(this, new DownloadProgressEventArgs(project.Uid, resource, sheetDownloadsComplete, totalSheetDownloadCount));
            }
            else if (resource.Type == ResourceType.Attachment)
            {
                AttachmentsDownloadProgress?.Invoke(this, new DownloadProgressEventArgs(project.Uid, resource, attachmentDownloadsComplete, totalAttachmentsCount));
            }
            else if (resource.Type == ResourceType.FieldReportPdf || resource.Type == ResourceType.FieldReportThumbnail)
            {
                FieldReportDownloadProgress?.Invoke(this, new DownloadProgressEventArgs(project.Uid, resource, fieldReportDownloadsComplete, totalFieldReportCount));
            }
            else if (resource.Type == ResourceType.UserPhoto || resource.Type == ResourceType.UserPhotoThumbnail)
            {
                UserPhotoDownloadProgress?.Invoke(this, new DownloadProgressEventArgs(project.Uid, resource, userPhotoDownloadsComplete, totalUserPhotoCount));
            }
            else if (resource.Type == ResourceType.Bim)
            {
                // Example: with 2 models in total, one finished and the other at 0.4, this reports
                // 1 + 0.4 = 1.4 of 2.
                var inFlightProgress = bimModelDownloadProgress.Sum(x => x.Value);
                BimModelsDownloadProgress?.Invoke(this, new DownloadProgressEventArgs(project.Uid, resource, bimModelDownloadsComplete + inFlightProgress, totalBimModelCount));
            }
        }

        /// <summary>
        /// Only detaches the download manager handlers. It neither cancels the token nor clears the
        /// download manager.
        /// </summary>
        public void Dispose()
        {
            DownloadManager.ResourceDownloaded -= ResourceDownloaded;
            DownloadManager.ResourceMadeProgress -= ResourceMadeProgress;
        }
    }
}
