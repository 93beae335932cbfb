/*
 * Queues resources for download to local disk, runs a bounded number of them at once through the
 * injected INetworkDownloader, and gives each caller a task that ends with a DownloadStatus. Add
 * and Reprioritize keep items in downloadQueue. The single loop started by Start calls TryDownload
 * whenever resetEvent is signalled, moving items from the queue head into inProgressDownloads and
 * running DownloadObjectImpl for each on the thread pool. DownloadObjectImpl sets the status,
 * completes the task or requeues a retryable failure, frees its slot and signals the loop again.
 * The collections and slot count are shared across threads and changed under critSec.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reactive.Disposables;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Records.SheetView.Resources;
using DordeTor.Library.Resources;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;
using DordeTor.Utils.Loggers;
using ReactiveUI;

namespace DordeTor.Library.Network
{
	/// <summary>
	/// Enumerating the manager yields only the waiting items; items already running are held in
	/// inProgressDownloads and are not included.
	/// </summary>
	public class DownloadManager : IDownloadManager, IEnumerable<DownloadManager.DownloadItem>
	{
	    /// <summary>
	    /// 1 while the loop from Start is alive, 0 otherwise; written with Interlocked so two
	    /// concurrent Start calls cannot both see 0.
	    /// </summary>
	    private int runExecuting;
	    public int Count => this.downloadQueue.Count;
		public bool IsRunning => this.runExecuting == 1;
        /// <summary>
        /// Slot limit for items below High priority; it follows the static MaxConcurrentDownloads.
        /// </summary>
        private static int MaxDownloadThreads => DownloadManager.MaxConcurrentDownloads;
		/// <summary>
		/// Limit for items at High or above, twice the base value: with the default 4 this is 4 + 4
		/// = 8, giving urgent items slots normal ones cannot use.
		/// </summary>
		private static int MaxDownloadThreadsWithHighPriority => DownloadManager.MaxDownloadThreads + DownloadManager.MaxConcurrentDownloads;

		/// <summary>
		/// Waiting items, head first; TryDownload only ever starts the head, so this order is the
		/// start order. InsertAtPriority keeps higher priorities ahead, while Add appends new
		/// Normal items at the end.
		/// </summary>
		private List<DownloadItem> downloadQueue = new List<DownloadItem>();
		/// <summary>
		/// Items whose last status was Failed, kept until Clear so FailedDownloads and
		/// BugsnagFailedPugs can report them; a later Add of the same resource creates a new item
		/// rather than reusing these.
		/// </summary>
		private List<DownloadItem> failedDownloads = new List<DownloadItem>();
		/// <summary>
		/// Items owned by a running DownloadObjectImpl, keyed by resource so Add and Reprioritize
		/// can find them.
		/// </summary>
		private Dictionary<Resource, DownloadItem> inProgressDownloads = new Dictionary<Resource, DownloadItem>();
		/// <summary>
		/// Wakes the queue loop; as an AutoResetEvent it remembers one Set made while the loop is
		/// busy, so a signal sent during TryDownload still causes another pass.
		/// </summary>
		private AutoResetEvent resetEvent = new AutoResetEvent(false);

		/*
		 *  Try not to add extra usages of this lock.  
		 *  Refactor the code to protect the relevant variables
		 */
        private object critSec = new object();
        private bool enabled = true;
        /// <summary>
        /// Slots in use. Only TryDownload raises it and only DownloadObjectImpl lowers it, so
        /// cancelling an item frees its slot only when its task actually ends.
        /// </summary>
        private int activeDownloads;
        private INetworkDownloader downloader;
        private static int maxConcurrentDownloads = 4;
        /// <summary>
        /// Retryable failures since the last download that returned any HTTP status; shared across
        /// items, and reaching 2 pauses the manager for a minute.
        /// </summary>
        private int retryableFailures;

        public event Action<Resource> ResourceDownloading;
        public event Action<Resource> ResourceDownloaded;
        public event Action<Resource, double> ResourceMadeProgress;

        /// <summary>
        /// Manage downloading files to local disk
        /// </summary>
        /// <param name="downloader">Perform the actual host connection and byte shuffling</param>
        public DownloadManager(INetworkDownloader downloader)
        {
            this.downloader = downloader;
        }

        /// <summary>
        /// Maximum concurrent network connections, each downloading one file
        /// </summary>
        public static int MaxConcurrentDownloads
        {
            get => DownloadManager.maxConcurrentDownloads;
            set
            {
                DownloadManager.maxConcurrentDownloads = value;
                // Also sets the process-wide ServicePointManager.DefaultConnectionLimit so the
                // runtime's per-host connection cap matches; the value is static and shared by
                // every DownloadManager.
                ServicePointManager.DefaultConnectionLimit = value;
            }
        }

        /// <summary>
        /// Whether the manager will process resources
        /// </summary>
        public bool Enabled
        {
            get => this.enabled;
            set
            {
                if (this.enabled != value)
                {
                    this.enabled = value;
                    // Wake the loop so re-enabling starts queued work at once; setting the current
                    // value again sends no signal.
                    this.resetEvent.Set();
                }
            }
        }

        /// <summary>
        /// Spawn a thread to manage the download queue.  Create a task that monitors the first download item in the queue, and starts as many additional tasks as allowed, up to
        /// the maximum.  Once one of the tasks completes it can start a new task if more downloads are queued
        /// </summary>
        public void Start()
		{
            // Exchange returns the old flag, so only the first caller proceeds and a second Start
            // while running throws.
            if (Interlocked.Exchange(ref this.runExecuting, 1) != 0)
            {
                throw new InvalidOperationException("Cannot start download queue, it is already running!");
            }

            Task.Run(() =>
            {
                Logger.LogInfo("Starting up the download queue");
                try
                {
                    while (true)
                    {
                        try
                        {
                            // Each pass starts whatever fits, then blocks on resetEvent until Add,
                            // Enabled or a finished download signals; an exception from one pass
                            // is logged and the loop keeps going.
                            this.TryDownload();

                        }
                        catch (Exception e)
                        {
                            e.ReportAsWarning("Error processing download queue");
                        }
                        this.resetEvent.WaitOne();
                    }
                }
                finally
                {
                    // Clearing the flag makes IsRunning false and lets Start be called again.
                    Interlocked.Exchange(ref this.runExecuting, 0);
                    Logger.LogInfo("Download queue stopped");
                }
            });
        }

        IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

        public IEnumerator<DownloadItem> GetEnumerator()
	    {
	        // Iterates a copied array, so the caller may keep enumerating while items are added or
	        // started.
	        DownloadItem[] localDownloadQueue = this.downloadQueue.ToArray();
            foreach (DownloadItem item in localDownloadQueue)
            {
                yield return item;
            }
        }

        public string[] FailedDownloads
        {
            get
            {
                lock (this.critSec)
                {
                    // One URL per failed item, so a resource that was re-added and failed twice
                    // appears twice.
                    return this.failedDownloads.Select(x => x.Resource.Url).ToArray();
                }
            }
        }

        /// <summary>
        /// Stop the current download, and cancel the task
        /// </summary>
        public void CancelAllForProject(string projectUid)
        {
            lock (this.critSec)
            {
                // Both collections are walked over copies so entries can be removed inside the
                // loop; activeDownloads is not touched here, running items return their slots when
                // their tasks end.
                foreach (DownloadItem download in this.downloadQueue.ToArray())
                {
                    // ProjectId was copied from the resource when Add created the item.
                    if (download.ProjectId == projectUid)
                    {
                        this.downloadQueue.Remove(download);
                        download.Cancel();
                    }
                }
                foreach (KeyValuePair<Resource, DownloadItem> keyValue in this.inProgressDownloads.ToArray())
                {
                    if (keyValue.Value.ProjectId == projectUid)
                    {
                        this.inProgressDownloads.Remove(keyValue.Key);
                        keyValue.Value.Cancel();
                    }
                }
            }
        }

        public void Clear()
        {
            lock (this.critSec)
            {
                // CancelAll takes critSec again; Monitor locks are re-entrant on the same thread,
                // so this nests without blocking and the failed list is cleared in the same
                // critical section.
                this.CancelAll();
                this.failedDownloads.Clear();
            }
        }

        public void CancelAll()
        {
            lock (this.critSec)
            {
                foreach (DownloadItem downloadItem in this.downloadQueue.ToArray())
                {
                    // Cancel completes each caller's task with Cancelled before the queue is
                    // emptied.
                    downloadItem.Cancel();
                }
                this.downloadQueue.Clear();

                foreach (DownloadItem downloadItem in this.inProgressDownloads.Values.ToArray())
                {
                    downloadItem.Cancel();
                }
                // Running tasks still finish in DownloadObjectImpl, which releases their slots
                // there.
                this.inProgressDownloads.Clear();
            }
            Logger.LogInfo("All downloads terminated");
        }

        /// <summary>
        /// Change the priority of the resource, and re-sort the download queue
        /// </summary>
        public void Reprioritize(DownloadPriority priority, Resource resource, 
            PriorityInsertPosition location = PriorityInsertPosition.Front)
        {
            lock (this.critSec)
            {
                // A running item only gets its new Priority, which takes effect if it is later
                // requeued for a retry; a queued item is also moved to its new place; a resource
                // in neither collection is ignored.
                DownloadItem item;
                if (this.inProgressDownloads.ContainsKey(resource))
                {
                    item = this.inProgressDownloads[resource];
                    item.Priority = priority;
                }
                else
                {
                    // SingleOrDefault depends on Add never queuing two items for one resource; a
                    // duplicate would make it throw.
                    item = this.downloadQueue.SingleOrDefault(x => x.Resource == resource);
                    if (item != null)
                    {
                        item.Priority = priority;
                        this.InsertAtPriority(priority, location, item);
                    }
                }
            }
        }
        public bool ContainsResource(Resource resource)
        {
            lock (this.critSec)
            {
                if (this.inProgressDownloads.ContainsKey(resource))
                {
                    return true;
                }
                // Counts only queued or running items; failed and finished ones are held in
                // neither collection.
                return this.downloadQueue.Any(x => x.Resource == resource);
            }
        }
        /// <summary>
        /// Add to the download queue
        /// </summary>
        public Task<DownloadStatus> Add(Resource resource)
        {
            bool created = false;
            DownloadItem downloadItem;
            lock (this.critSec)
            {
                // An item already running or queued for this resource is reused, so callers adding
                // the same resource share one task and one download.
                if (this.inProgressDownloads.ContainsKey(resource))
                {
                    downloadItem = this.inProgressDownloads[resource];
                } else
                {
                    downloadItem = this.downloadQueue.SingleOrDefault(x => x.Resource == resource);
                }

                if (downloadItem == null)
                {
                    // The int.MaxValue size passed here is replaced at once by the resource's
                    // MaxDownloadSize in the initializer.
                    downloadItem = new DownloadItem(resource, int.MaxValue)
                    {
                        Priority = DownloadPriority.Normal,
                        ProjectId = resource.ProjectId,
                        MaxSizeBytes = resource.MaxDownloadSize
                    };
                    created = true;
                    // New items join the end of the queue whatever the priorities already in it.
                    this.downloadQueue.Add(downloadItem);
                }
            }

            // Logging and signalling happen outside the lock, and the loop is woken only when an
            // item was actually queued.
            if (created)
            {
                Logger.LogVerbose("Added {0}->{1} to {2} download queue", resource.Url, resource.DeployPath, downloadItem.Priority);
                this.resetEvent.Set();
            }
            // The task ends when the item reaches a final status; a retried item leaves it pending
            // until a later attempt settles it.
            return downloadItem.CompletionSource.Task;
        }

        private void InsertAtPriority(DownloadPriority priority, PriorityInsertPosition location, DownloadItem item)
        {
            // Removes the item, then inserts it before the first entry not ranked above it (Front)
            // or ranked strictly below it (End), appending when none exists. With queue priorities
            // [above P, P, P] and an item at P, Front stops at index 1, End skips all three and
            // appends.
            lock (this.critSec)
            {
                this.downloadQueue.Remove(item);
                bool inserted = false;
                for (int i = 0; i < this.downloadQueue.Count; i++)
                {
                    if (this.downloadQueue[i].Priority > priority)
                    {
                        continue;
                    }

                    if (location == PriorityInsertPosition.End && this.downloadQueue[i].Priority == priority)
                    {
                        continue;
                    }
                    this.downloadQueue.Insert(i, item);
                    inserted = true;
                    Logger.LogVerbose("Re-Inserted {0}->{1} to {2} download queue at position {3}", item.Resource.Url, item.Resource.DeployPath, item.Priority, i);
                    break;
                }
                if (!inserted)
                {
                    this.downloadQueue.Add(item);
                    Logger.LogVerbose("Added {0}->{1} to {2} download queue", item.Resource.Url, item.Resource.DeployPath, item.Priority);
                }
            }
        }

        /// <summary>
        /// If any downloads can be started, do so
        /// </summary>
        /// <returns>The tasks created to do the downloading</returns>
        public Task[] TryDownload(int? nbr = null)
        {
            List<Task> results = new List<Task>();
            lock (this.critSec)
            {
                // Only the head is considered; if it cannot start, nothing behind it starts
                // either.
                DownloadItem item = this.downloadQueue.FirstOrDefault();
                // Disabling stops new starts but leaves running downloads alone.
                while (this.Enabled && item != null)
                {
                    // Trace with the default 4: below High an item starts only while fewer than 4
                    // run, at High or above while fewer than 8 run; with 5 active a High head
                    // starts and a Normal head ends the loop.
                    if (item.Priority >= DownloadPriority.High
                        || DownloadManager.MaxDownloadThreads <= this.activeDownloads)
                    {
                        if (item.Priority < DownloadPriority.High
                            || DownloadManager.MaxDownloadThreadsWithHighPriority <= this.activeDownloads)
                        {
                            // No threads available for downloading
                            break;
                        }
                    }
                    // _item pins this iteration's item for the lambda, since item is reassigned
                    // below before the task may run.
                    DownloadItem _item = item;
                    results.Add(Task.Run(async () => await this.DownloadObjectImpl(_item)));

                    // Recording the item after its task starts is fine because every removal in
                    // DownloadObjectImpl takes critSec, which this method holds until it returns.
                    this.inProgressDownloads.Add(item.Resource, item);
                    this.downloadQueue.Remove(item);

                    this.activeDownloads++;
                    Logger.LogVerbose("Incremented activeDownloads: {0}. New activeDownload Item: {1}->{2} at priorty {3}",
                        this.activeDownloads, item.Resource.Url, item.Resource.DeployPath, item.Priority);
                    // nbr caps how many tasks this call starts; 0 or less never equals the count,
                    // so it acts as no cap.
                    if (nbr != null && results.Count == nbr.Value)
                    {
                        return results.ToArray();
                    }
                    item = this.downloadQueue.FirstOrDefault();
                }
            }
            return results.ToArray();
        }

        public void BugsnagFailedPugs()
        {
            SheetPugResource[] pugs;
            lock (critSec)
            {
                // Only failed SheetPugResource items not already flagged BugsnagSent are gathered;
                // the snapshot is taken under the lock and the logging done outside it.
                pugs = this.failedDownloads.Select(x => x.Resource).OfType<SheetPugResource>()
                    .Where(x => !x.BugsnagSent).ToArray();
            }

            if (pugs.Length > 0)
            {
                // One warning covers all gathered items, using the first one's ProjectId and
                // listing each as Uid=Url.
                Logger.LogWarning
                (
                    $"Pug missing. project: {pugs[0].ProjectId}, uids: {string.Join(", ", pugs.Select(x => $"{x.Uid}={x.Url}"))}"
                );
            }
        }

        /// <summary>
        /// Runs on the thread pool for one item that TryDownload has already counted as active;
        /// every path lowers activeDownloads, drops the item from inProgressDownloads and signals
        /// the loop, whatever the outcome.
        /// </summary>
        private async Task DownloadObjectImpl(DownloadItem item)
        {
            // The try/finally below is never entered, so the task is completed and the slot
            // released here.
            if (item.Resource.Url == null)
            {
                item.Status = DownloadStatus.Failed;
                item.CompletionSource.TrySetResult(item.Status);
                lock (this.critSec)
                {
                    this.activeDownloads--;
                    this.inProgressDownloads.Remove(item.Resource);
                }
                this.resetEvent.Set();
                return;
            }

            // Raised only while the status is still Pending; a retried item is already Started, so
            // it is not raised again.
            if (item.Status == DownloadStatus.Pending)
            {
                this.ResourceDownloading?.Invoke(item.Resource);
            }
            try
            {
                // Passed to the downloader only when someone subscribes to ResourceMadeProgress;
                // otherwise null is passed and no progress is reported.
                void OnProgress(double percentage)
                {
                    this.ResourceMadeProgress?.Invoke(item.Resource, percentage);
                }

                Dictionary<string, string> headers = new Dictionary<string, string>();
                bool isFieldReport = item.Resource.Type == ResourceType.FieldReportPdf || item.Resource.Type == ResourceType.FieldReportThumbnail;
                // Field report downloads carry the API client's auth header unless the URL
                // contains the s3.amazonaws fragment; every other resource type is sent with no
                // extra headers.
                if (isFieldReport && !item.Resource.Url.Contains("s3.amazonaws"))
                {
                    IAuthHeaderHandler authHeader = DordeTorApiClient.Settings.AuthHeaderHandler;
                    headers.Add(authHeader.Name, authHeader.Value);
                }

                item.Status = DownloadStatus.Started;
                HttpStatusCode status = await this.downloader.DownloadToFile(item.Resource.Url, item.Resource.DeployPath, item.Resource.CancellationToken,
                    item.MaxSizeBytes, headers, this.ResourceMadeProgress != null ? (Action<double>)OnProgress : null);

                // Only 404 and 403 count as failures; any other status the downloader returns,
                // other error codes included, is recorded as Completed.
                if (status == System.Net.HttpStatusCode.NotFound || status == System.Net.HttpStatusCode.Forbidden)
                {
                    item.Status = DownloadStatus.Failed;
                }
                else
                {
                    item.Status = DownloadStatus.Completed;
                }
                item.CompletionSource.TrySetResult(item.Status);
                // Any returned status, success or not, resets the shared counter that pauses the
                // manager.
                this.retryableFailures = 0;

                if (item.Resource is SheetPugResource pugResource && (status == HttpStatusCode.NotFound || status == HttpStatusCode.Forbidden))
                {
                    Logger.LogWarning("Pug not found: project: " + pugResource.ProjectId + ", uid: " + pugResource.Uid + ", url: " + pugResource.Url);
                }
            }
            catch (FileDownloadSizeExceededException)
            {
                // Too-large files get their own status; it is not Failed, so they skip
                // failedDownloads and ResourceDownloaded.
                item.Status = DownloadStatus.FailedTooLarge;
                item.CompletionSource.TrySetResult(item.Status);
            }
            catch (Exception e)
            {
                item.Failures++;
                // Failures counts attempts on this item: the first and second network-type errors
                // requeue it and the third marks it Failed, so at most three attempts. A cancelled
                // token or other exception type goes straight to a final status below.
                if (!item.Resource.CancellationToken.IsCancellationRequested && item.Failures < 3 &&
                    (e is WebException || e is HttpRequestException || e is NetworkFailureException || e is IOException))
                {
                    lock (this.critSec)
                    {
                        // Requeued and moved by Reprioritize to the end of its priority band;
                        // Reprioritize re-enters critSec. The task stays pending and the status
                        // stays Started.
                        this.inProgressDownloads.Remove(item.Resource);
                        this.downloadQueue.Add(item);
                        this.Reprioritize(item.Priority, item.Resource, PriorityInsertPosition.End);
                    }
                    // Two retryable failures in a row across all items disable the manager, and a
                    // job on ReactiveUI's main-thread scheduler re-enables it a minute later;
                    // until some download returns a status, each further retryable failure
                    // disables again and schedules another re-enable.
                    if (Interlocked.Increment(ref this.retryableFailures) >= 2)
                    {
                        lock (this.critSec)
                        {
                            this.Enabled = false;
                        }

                        RxApp.MainThreadScheduler.Schedule<string>(null, DateTimeOffset.Now.AddMinutes(1),
                            (scheduler, _) =>
                            {
                                lock (this.critSec)
                                {
                                    this.Enabled = true;
                                }

                                return Disposable.Empty; });
                    }
                }
                else
                {
                    // A cancelled token or TaskCanceledException is reported as Cancelled; any
                    // other error becomes Failed and is kept in failedDownloads.
                    if (item.Resource.CancellationToken.IsCancellationRequested ||
                        e is TaskCanceledException)
                    {
                        item.Status = DownloadStatus.Cancelled;
                        Logger.LogVerbose("Download canceled for {0}", item.Resource.Url);
                        item.CompletionSource.TrySetResult(item.Status);
                    }
                    else
                    {
                        item.Status = DownloadStatus.Failed;
                        Logger.LogVerbose("Download failed for {0} with {1}", item.Resource.Url, e);
                        item.CompletionSource.TrySetResult(item.Status);
                    }
                }
            }
            finally
            {
                // Runs for every outcome, including a requeued retry, so the slot is always given
                // back.
                lock (this.critSec)
                {
                    this.activeDownloads--;
                    Logger.LogVerbose("Decremented activeDownloads: " + this.activeDownloads);
                    if (item.Status == DownloadStatus.Failed)
                    {
                        this.failedDownloads.Add(item);
                    }
                    this.inProgressDownloads.Remove(item.Resource);
                }
                // Fires for Completed and Failed only; Cancelled, FailedTooLarge and requeued
                // items do not raise it.
                if (item.Status == DownloadStatus.Completed || item.Status == DownloadStatus.Failed)
                {
                    this.ResourceDownloaded?.Invoke(item.Resource);
                }
            }
            // Signalled after the slot is freed so the loop can start the next queued item.
            this.resetEvent.Set();
        }

        /// <summary>
        /// Per-resource record shared by the queue and the caller: its TaskCompletionSource,
        /// status, priority, attempt count and size limit.
        /// </summary>
        public class DownloadItem
        {
            public Resource Resource { get;  }
            public DownloadStatus Status { get; set; }
            public TaskCompletionSource<DownloadStatus> CompletionSource { get; set; }
            public string ProjectId { get; set; }
            public DownloadPriority Priority { get; set; }
            public int Failures { get; set; }
            public int MaxSizeBytes { get; set; }
            public DownloadItem(Resource resource, int maxSize = int.MaxValue)
            {
                Resource = resource;
                Status = DownloadStatus.Pending;
                CompletionSource = new TaskCompletionSource<DownloadStatus>();
                this.MaxSizeBytes = maxSize;
            }

            public override bool Equals(object obj)
            {
                // Equality and hashing use the resource URL only; downloadQueue.Remove goes
                // through this, so it removes the first item with the same URL.
                return (obj is DownloadItem) && ((obj as DownloadItem).Resource.Url == this.Resource.Url);
            }

            public override int GetHashCode()
            {
                return this.Resource.Url.GetHashCode();
            }

            public void Cancel()
            {
                // Status is overwritten even if the item already finished, but TrySetResult leaves
                // an already completed task with its earlier result.
                this.Status = DownloadStatus.Cancelled;
                this.Resource.Cancel();
                this.CompletionSource.TrySetResult(Status);
            }

            public override string ToString()
            {
                return $"{this.Priority}: {this.Resource}";
            }
        }
    }
}
