/*
 * Models one downloadable file of a project or project object: its URL, its deploy path on disk
 * and a DownloadStatus that raises property-change notifications. Deploy keeps one deploy task at
 * a time. That task does nothing if the file already exists or the resource was canceled, and
 * otherwise queues the resource with the download manager and stores the status it returns.
 * ChangePriority makes sure deployment has started and moves the resource to the front of the
 * manager's queue at the requested priority. Equality uses type, project id and uid, so separately
 * built objects for the same key compare equal, which the Distinct call in
 * ProjectResourceGenerator depends on.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using ICSharpCode.SharpZipLib.Zip;
using DordeTor.Library.DataModels;
using DordeTor.Library.Network;
using DordeTor.Utils;
using DordeTor.Utils.Loggers;
using Bugsnag;
using Bugsnag.Clients;
using BugsnagSeverity = Bugsnag.Severity;


namespace DordeTor.Library.Resources
{
    public class Resource : NotifyPropertyChanged, IResource
    {
        public ResourceType Type { get; }

        public string ProjectId { get; }

        public string Uid { get; }

        public string Url { get; }

        public int MaxDownloadSize { get; set; } = Int32.MaxValue;

        public string DeployPath { get; protected set; }

        public Task Task { get; private set; }

        public IDownloadManager DownloadManager { get; private set; }

        public CancellationToken CancellationToken => cancellationTokenSource.Token;

        /// <summary>
        /// Takes the project uid from the object's project and uses the object's own uid as Uid.
        /// </summary>
        public Resource(ResourceType type, ProjectObject projectObject, string url, string deployPath)
            : this(type, projectObject.Project.Uid, projectObject.Uid, url, deployPath, projectObject.Project.Summary.DownloadManager)
        {
        }

        /// <summary>
        /// Uses the project uid as both ProjectId and Uid, so it equals any other resource of the
        /// same type built this way for that project.
        /// </summary>
        public Resource(ResourceType type, Project project, string url, string deployPath)
            : this(type, project.Uid, project.Uid, url, deployPath, project.Summary.DownloadManager)
        {
        }

        public virtual bool NeedsDownload { get; } = true;

        /// <summary>
        /// Created once and never replaced, so after Cancel this object stays canceled.
        /// </summary>
        private CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();

        private object locker = new object();

        private DownloadStatus downloadStatus;

        public Resource(ResourceType type, string projectUid, string uid, string url, string deployPath, IDownloadManager downloadManager)
        {
            DownloadManager = downloadManager;
            Type = type;
            ProjectId = projectUid;
            Uid = uid;
            Url = url;
            DeployPath = deployPath;
        }

        /// <summary>
        /// Reading this has a side effect: when the file exists it sets DownloadStatus to
        /// Completed, which raises a change notification the first time.
        /// </summary>
        public virtual bool IsDeployed
        {
            get
            {
                bool result = System.IO.File.Exists(DeployPath);

                if(result)
                {
                    this.DownloadStatus = DownloadStatus.Completed;
                }

                return result;
            }
        }

        /// <summary>
        /// Completed answers true without asking the manager; any other status depends on whether
        /// the manager currently holds this resource.
        /// </summary>
        public bool DownloadedOrAwaitingDownload
        {
            get
            {
                if(downloadStatus == DownloadStatus.Completed)
                {
                    return true;
                }

                return DownloadManager.ContainsResource(this);
            }
        }

        public DownloadStatus DownloadStatus
        {
            get
            {
                return downloadStatus;
            }

            protected set
            {
                // Raises the notification only on a real change, so repeated IsDeployed reads do
                // not notify listeners again.
                if(downloadStatus != value)
                {
                    downloadStatus = value;
                    OnPropertyChanged(nameof(DownloadStatus));
                }
            }
        }

        public override string ToString() => Url;

        public void Cancel()
        {
            cancellationTokenSource.Cancel();
        }

        /// <summary>
        /// Under the lock, concurrent and repeat callers share one task while the file is present;
        /// only a finished task whose file is gone is replaced by a fresh DeployImpl.
        /// </summary>
        public Task Deploy()
        {
            lock(locker)
            {
                // Clear the current task if it's completed but not deployed, so redeploy will be allowed.
                if(Task != null && Task.IsCompleted && !IsDeployed)
                {
                    Task = null;
                }

                if(Task == null)
                {
                    Task = DeployImpl();
                }
            }

            return Task;
        }

        /// <summary>
        /// Catches everything OnDeploy throws, logs it and reports it through WPFClient.Notify, so
        /// the task that Deploy returns does not fault from there.
        /// </summary>
        private async Task DeployImpl()
        {
            try
            {
                await OnDeploy(this.DownloadManager);
            }
            catch(Exception e)
            {
                Logger.LogError("Failed to deploy resource: " + this, e);
                WPFClient.Notify(e, BugsnagSeverity.Error);
            }
        }

        /// <summary>
        /// Subclasses can override this; the base version returns early when the file exists or
        /// cancellation was requested, and otherwise awaits the manager's Add and stores the status
        /// it returns.
        /// </summary>
        protected virtual async Task OnDeploy(IDownloadManager downloadManager)
        {
            if(IsDeployed || cancellationTokenSource.IsCancellationRequested)
            {
                return;
            }

            if(this.NeedsDownload && !cancellationTokenSource.IsCancellationRequested)
            {
                DownloadStatus = await downloadManager.Add(this);
            }
        }

        /// <summary>
        /// With preventAddToQueue set, a resource the manager does not already hold is left
        /// untouched and a completed task is returned.
        /// </summary>
        public virtual Task ChangePriority(IDownloadManager downloadManager, DownloadPriority priority, bool preventAddToQueue = false)
        {
            if (preventAddToQueue && !downloadManager.ContainsResource(this))
            {
                return Task.CompletedTask;
            }

            // Deploy is started without awaiting so the deploy task exists before the
            // reprioritizing; the task returned below awaits it.
            Deploy();

            // Pending is the result when this call queues nothing, for example when NeedsDownload
            // is false or the resource was canceled.
            var downloadTask = Task.FromResult(DownloadStatus.Pending);

            if (NeedsDownload && !cancellationTokenSource.IsCancellationRequested)
            {
                downloadTask = downloadManager.Add(this);
            }

            // The resource is moved to the front at the requested priority even when this call did
            // not add it.
            downloadManager.Reprioritize(priority, this, PriorityInsertPosition.Front);
            // Passing the token cancels the returned task if Cancel ran before the delegate
            // starts; otherwise the delegate stores the manager's status and then waits for the
            // deploy task.
            return Task.Run(async () =>
            {
                var result = await downloadTask;
                DownloadStatus = result;

                if (Task != null)
                {
                    await Task;
                }
            }, cancellationTokenSource.Token);
        }

        public void MarkDeployed()
        {
            DownloadStatus = DownloadStatus.Completed;
        }

        public void MarkNotRequired()
        {
            DownloadStatus = DownloadStatus.NotRequired;
        }

        #region Equality members

        /// <summary>
        /// Url and DeployPath are not compared, so two resources with the same type, project id and
        /// uid are equal even if they point to different files.
        /// </summary>
        protected bool Equals(Resource other)
        {
            return Type == other.Type && string.Equals(ProjectId, other.ProjectId) && string.Equals(Uid, other.Uid);
        }

        public override bool Equals(object obj)
        {
            if(ReferenceEquals(null, obj))
            {
                return false;
            }
            if(ReferenceEquals(this, obj))
            {
                return true;
            }
            // Runtime types must match exactly, so a subclass instance never equals a base
            // Resource with the same key.
            if(obj.GetType() != this.GetType())
            {
                return false;
            }
            return Equals((Resource)obj);
        }

        public override int GetHashCode()
        {
            // Combines the same three fields that Equals compares; unchecked lets the
            // multiplication by 397 wrap on overflow instead of throwing. Example: with Type 2 the
            // first step is 2 * 397 = 794, which is then XORed with the project id hash.
            unchecked
            {
                var hashCode = (int)this.Type;
                hashCode = (hashCode * 397) ^
                           (this.ProjectId != null ? this.ProjectId.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this.Uid != null ? this.Uid.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// Handles nulls before calling Equals: two nulls are equal, and a null never equals a
        /// non-null resource.
        /// </summary>
        public static bool operator ==(Resource left, Resource right)
        {
            var nullLeft = ReferenceEquals(null, left);
            var nullRight = ReferenceEquals(null, right);

            if(nullLeft || nullRight)
            {
                return nullLeft == nullRight;
            }
            return left.Equals(right);
        }

        public static bool operator !=(Resource left, Resource right)
        {
            return !(left == right);
        }

        #endregion
    }

    public class ResourceDeployedEventArgs : EventArgs
    {
        public Resource Resource { get; private set; }

        /// <summary>
        /// Initializes a new instance of the ResourceDeployedEventArgs class.
        /// </summary>
        public ResourceDeployedEventArgs(Resource resource)
        {
            this.Resource = resource;
        }
    }
}
