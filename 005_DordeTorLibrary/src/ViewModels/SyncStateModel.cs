/*
 * Tracks sync progress for the open project as a set of progress categories, and turns it into
 * status-bar, taskbar and error state for the UI. Download counts come from binary-data status
 * changes and from the sync download manager's progress events. Upload counts come from the
 * project's push queue, whose operations are enqueued, completed or removed one identifier at a
 * time. Each SyncCategory recomputes its derived values under its own lock, raises notifications
 * on the main-thread scheduler and asks the model to refresh the status bar; once every category
 * is idle, all of them are reset to zero. A static timer polls the server for the user and the
 * project list, and a static flag lets only one poll run at a time.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Shell;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
using DordeTor.FoundationHelpers;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Frameworks.Browser;
using DordeTor.Library.Network;
using DordeTor.Library.Properties;
using DordeTor.Library.Resources;
using DordeTor.Library.Sync;
using DordeTor.Library.Utils;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.ViewModels
{
    using Resources = DordeTor.Localization.Resources;

    public partial class SyncStateModel : BaseViewModel
    {
        /// <summary>
        /// Each SyncCategory constructor adds itself to this list, so it holds the categories in
        /// construction order. It must be filled before IsProcessingChanged is built from it.
        /// </summary>
        public List<SyncCategory> Categories { get; private set; } = new List<SyncCategory>();
        /// <summary>
        /// Created in the constructor. Only ChangesUploading has the Upload type, so every Upload
        /// filter in this class selects it alone.
        /// </summary>
        private readonly SyncCategory SheetsDownloading;
        private readonly SyncCategory PhotosDownloading;
        private readonly SyncCategory PhotoThumbnailDownloading;
        private readonly SyncCategory UserProfilePhotosDownloading;
        private readonly SyncCategory AttachmentsDownloading;
        private readonly SyncCategory SnapshotsDownloading;
        private readonly SyncCategory FieldReportsDownloading;
        private readonly SyncCategory BimModelsDownloading;

        private readonly SyncCategory ChangesUploading;

        private readonly SyncCategory RfiAttachmentsDownloading;

        private readonly SyncCategory ModelInfoDownloading;
        private readonly SyncCategory ModelDataDownloading;
        /// <summary>
        /// Guards the check-and-reset of all categories in NotifyCategoryComplete.
        /// </summary>
        private readonly object lockObject = new object();

        /// <summary>
        /// Takes per-type counts for the many model-info binary types and returns the single
        /// completed/total pair shown by ModelInfoDownloading. The data aggregator below does the
        /// same for ModelDataDownloading.
        /// </summary>
        private readonly BrdProgressAggregator
            modelInfoProgressAggregator = new BrdProgressAggregator();

        private readonly BrdProgressAggregator
            modelDataProgressAggregator = new BrdProgressAggregator();

        /// <summary>
        /// Raised by DiscardAllChanges with a null sender and null args, after failed uploads have
        /// been dropped.
        /// </summary>
        public event EventHandler UploadingChangesRemoved;

        private readonly ProjectViewModel projectViewModel;
        private readonly IBrowserService browserService;
        private readonly DataModel dataModel;
        private readonly IApplication application;
        private readonly IProjectListSyncManager projectListSyncManager;
        private readonly IUserSyncManager userSyncManager;
        /// <summary>
        /// Subscription to push-queue events for the current project; it is disposed and replaced
        /// on every upload-count reset.
        /// </summary>
        private IDisposable pushQueueListener;

        /// <summary>
        /// Only application is used unconditionally here. The sync managers, data model and project
        /// view model may be null; the poll then returns without contacting the server.
        /// </summary>
        public SyncStateModel(IApplication application,
            DataModel dataModel = null,
            IProjectListSyncManager projectListSyncManager = null,
            IUserSyncManager userSyncManager = null,
            ProjectViewModel projectViewModel = null,
            IBrowserService browserService = null,
            ISettings settings = null)
        {
            this.dataModel = dataModel;
            this.projectListSyncManager = projectListSyncManager;
            this.userSyncManager = userSyncManager;
            this.projectViewModel = projectViewModel;
            this.browserService = browserService;
            this.application = application;

            // Each construction registers the category in Categories. The label formats receive
            // the done count as argument 0 and the total as argument 1.
            SheetsDownloading = new SyncCategory(this, SyncCategoryType.Download,
                Resources.SyncQueueSheetsDownloading);
            PhotosDownloading = new SyncCategory(this, SyncCategoryType.Download,
                Resources.SyncQueuePhotosDownloading);
            PhotoThumbnailDownloading = new SyncCategory(this, SyncCategoryType.Download,
                Resources.SyncQueuePhotoThumbnailsDownloading);
            UserProfilePhotosDownloading = new SyncCategory(this, SyncCategoryType.Download,
                Resources.SyncQueueUserProfilePhotosDownloading);
            SnapshotsDownloading = new SyncCategory(this, SyncCategoryType.Download,
                Resources.SyncQueueSnapshotsDownloading);
            // No format is set yet; the project subscription assigns one, depending on whether the
            // project is unified.
            AttachmentsDownloading = new SyncCategory(this, SyncCategoryType.Download, null);
            FieldReportsDownloading = new SyncCategory(this, SyncCategoryType.Download, null);
            BimModelsDownloading = new SyncCategory(this, SyncCategoryType.Download,
                Resources.SyncQueueBimModelsDownloading);
            RfiAttachmentsDownloading = new SyncCategory(this, SyncCategoryType.Download,
                Resources.SyncQueueRfiAttachmentsDownload);

            ChangesUploading = new SyncCategory(this, SyncCategoryType.Upload, Resources.ChangesUploading);

            ModelInfoDownloading = new SyncCategory(this,
                SyncCategoryType.Download, Resources.SyncQueueModelInfoDownloading);

            ModelDataDownloading = new SyncCategory(this,
                SyncCategoryType.Download, Resources.SyncQueueModelDataDownloading);

            // Subscribed for the model's lifetime. Status changes for projects other than the
            // current one are filtered out.
            ListenForBrdChanges();

            // Each category's stream starts with one tick, so the merged stream fires once at
            // subscription. Bursts are throttled to one evaluation after 100 ms of quiet on the
            // main-thread scheduler, then mapped to whether any category is busy. StartWith(false)
            // gives subscribers a value at once.
            IsProcessingChanged = Categories.Select(a => a
                    .WhenAnyValue(x => x.IsProcessing)
                    .ToUnit()
                    .StartWith(Unit.Default))
                .Merge()
                .Throttle(TimeSpan.FromMilliseconds(100), RxApp.MainThreadScheduler)
                .Select(x => Categories.Any(a => a.IsProcessing))
                .StartWith(false);

            // WhenAnyValue also emits the current value on subscribe, so the initial project goes
            // through this handler too.
            application.WhenAnyValue(x => x.CurrentProject)
                .Subscribe(project =>
                {
                    // Categories are reset and labels rechosen only on a real switch. A repeat of
                    // the same project keeps its progress, but still refreshes the sync flag and
                    // the upload count.
                    if (CurrentProject != project)
                    {
                        Unload();
                        // Null when no project is open; the mapper receives that value as it is.
                        var isUnified = project?.Summary.IsUnified;
                        AttachmentsDownloading.LabelFormat = UnifiedResourceMapper.GetResource(
                            "SyncQueueAttachmentsDownloading", isUnified);
                        FieldReportsDownloading.LabelFormat = UnifiedResourceMapper.GetResource(
                            "SyncQueueFieldReportsDownloading", isUnified);
                    }

                    CurrentProjectNeedsSync = project?.Summary?.IsSyncRequired == true;
                    CurrentProject = project;
                    // Runs after CurrentProject is assigned, because it reads CurrentProject to
                    // rebuild the upload count and the push-queue listener.
                    ResetPgfPushQueueUploadCount();
                });

            // Captured by the lambda so the previous manager's handlers can be detached before the
            // new one's are attached. Otherwise a replaced manager would keep reporting into the
            // same categories.
            SyncDownloadManager lastSyncManager = null;
            application.WhenAnyValue(x => x.SyncDownloadManager)
                .Where(syncManager => syncManager != null)
                .Subscribe(syncManager =>
                {
                    if (lastSyncManager != null)
                    {
                        lastSyncManager.PhotosDownloadProgress -= SyncManager_PhotosDownloadProgress;
                        lastSyncManager.SnapshotsDownloadProgress -= SyncManager_SnapshotsDownloadProgress;
                        lastSyncManager.SheetsDownloadProgress -= SyncManager_SheetsDownloadProgress;
                        lastSyncManager.AttachmentsDownloadProgress -= SyncManager_AttachmentsDownloadProgress;
                        lastSyncManager.FieldReportDownloadProgress -= SyncManager_FieldReportsDownloadProgress;
                        lastSyncManager.BimModelsDownloadProgress -= SyncManager_BimModelsDownloadProgress;
                    }

                    lastSyncManager = syncManager;
                    syncManager.PhotosDownloadProgress += SyncManager_PhotosDownloadProgress;
                    syncManager.SnapshotsDownloadProgress += SyncManager_SnapshotsDownloadProgress;
                    syncManager.SheetsDownloadProgress += SyncManager_SheetsDownloadProgress;
                    syncManager.AttachmentsDownloadProgress += SyncManager_AttachmentsDownloadProgress;
                    syncManager.FieldReportDownloadProgress += SyncManager_FieldReportsDownloadProgress;
                    syncManager.BimModelsDownloadProgress += SyncManager_BimModelsDownloadProgress;
                })
                .AddTo(disposables);

            // Timer intervals are in milliseconds, so the setting is scaled by 1000; a setting of
            // 30 gives 30000.
            PollFrequency = settings.BackgroundSyncFrequency * 1000;
            // The timer is static, so its interval and handlers are shared by every instance. Each
            // tick reads PollProject, which starts a new poll only when none is in flight.
            serverPollTimer.Elapsed += (object o, System.Timers.ElapsedEventArgs e) => PollProject.RunAsync();
            serverPollTimer.Start();
        }

        /// <summary>
        /// Indicates whether any plans are pending submit, or
        /// any upload category is still processing.
        /// </summary>
        /// <returns>true if any plans are pending submit, or
        /// any upload category is still processing</returns>
        public bool IsProcessingUploads()
        {
            // Plans still pending submit count as upload work even while the upload category is
            // idle.
            return application.OperationDriver.HasPlansPendingSubmit() ||
                   Categories.Any(x => x.Type == SyncCategoryType.Upload && x.IsProcessing);
        }

        public int PendingUploadCount()
        {
            // Sums Remaining over busy upload categories. For example, 5 enqueued and 2 completed
            // gives 3.
            return Categories.Where(x => x.Type == SyncCategoryType.Upload && x.IsProcessing).Sum(x => x.Remaining);
        }

        /// <summary>
        /// Unlike PollProject, this only returns the last poll task and never starts one. Before
        /// any poll it yields an already completed task.
        /// </summary>
        public Task PollTask => pollProject ?? Task.FromResult(Unit.Default);

        private void ResetPgfPushQueueUploadCount()
        {
            // Disposed first, so events for the previous project stop reaching ChangesUploading.
            pushQueueListener?.Dispose();
            // With no project, the listener stays disposed and no counts are rebuilt.
            if (CurrentProject == null)
            {
                return;
            }

            var projectId = CurrentProject.Uid;
            // Every BinaryType is visited, so download categories show stored progress at once;
            // HandleBrdProgress ignores unsupported types.
            foreach (BinaryType type in Enum.GetValues(typeof(BinaryType)))
            {
                HandleBrdProgress(projectId, type);
            }

            // Re-enqueues every queued operation. Ids already pending are skipped by EnqueueItem,
            // so calling this again does not double the total.
            GalbeVanContext.Instance.PushQueue(CurrentProject.Uid, x =>
            {
                x?.AllOperations().ForEach(a =>
                {
                    ChangesUploading.EnqueueItem(a.Uid.ToString());
                });
            });

            // Attached after the queue snapshot above, so later additions are counted through
            // events.
            ListenForPgfPushQueueChanges();
        }

        private void ListenForBrdChanges()
        {
            // Each value is a tuple of project uid and binary type; only the open project's
            // changes pass.
            GalbeVanBinaryDataStatus.Instance.OnBinaryStatusChanged
                .Where(x => x.Item1 == CurrentProject?.Uid)
                .Subscribe(x =>
                {
                    var (projectId, modelType) = x;
                    HandleBrdProgress(projectId, modelType);
                })
                .AddTo(disposables);
        }

        private void HandleBrdProgress(string projectUid, BinaryType modelType)
        {
            // Unsupported types skip the switch, so they never reach its throwing default.
            if (IsSupportedBrdModelType(modelType))
            {
                // The progress object is disposed when the method returns.
                using var progress = GalbeVanBinaryDataStatus
                    .Instance.GetDownloadProgress(projectUid, modelType);
                // Failed items are taken out of the total so they cannot hold a category below 100
                // percent. For example, total 10, failed 2 and completed 8 gives 8 of 8, and the
                // category goes idle.
                var total = progress.Total - progress.Failed;

                switch (modelType)
                {
                    case BinaryType.Sheet:
                        SheetsDownloading.Process(progress.Completed, total);
                        break;
                    case BinaryType.Document:
                        AttachmentsDownloading.Process(progress.Completed, total);
                        break;
                    case BinaryType.RfiAttachment:
                        RfiAttachmentsDownloading.Process(progress.Completed, total);
                        break;
                    case BinaryType.Photo:
                        PhotosDownloading.Process(progress.Completed, total);
                        break;
                    case BinaryType.PhotoThumbnail:
                        PhotoThumbnailDownloading.Process(progress.Completed, total);
                        break;
                    case BinaryType.UserProfilePhoto:
                        UserProfilePhotosDownloading.Process(progress.Completed, total);
                        break;
                    // These model-info types share one category. Each type's counts go through the
                    // aggregator, and the pair it returns is what the category shows.
                    case BinaryType.DocumentBubbleManifest:
                    case BinaryType.ModelBubbleManifest:
                    case BinaryType.ViewableAecModelData:
                    case BinaryType.ViewablePdbAttributes:
                    case BinaryType.ViewablePdbIds:
                    case BinaryType.ViewablePdbValues:
                    case BinaryType.ViewablePdbAvsIndex:
                    case BinaryType.ViewablePdbAvsPack:
                    case BinaryType.ViewablePdbDbidIndex:
                    case BinaryType.ViewablePdbViewables:
                    case BinaryType.ViewablePdbRcvs:
                    case BinaryType.ViewablePdbUnknown:
                        var (infoCompleted, infoTotal) = modelInfoProgressAggregator
                            .Process(modelType, progress.Completed, total);

                        ModelInfoDownloading.Process(infoCompleted, infoTotal);
                        break;
                    // These model-data types are combined the same way through their own
                    // aggregator into ModelDataDownloading.
                    case BinaryType.ViewableOtgModel:
                    case BinaryType.ViewableOtgGeometryHashlist:
                    case BinaryType.ViewableOtgMaterialHashlist:
                    case BinaryType.ViewableOtgGeometryResource:
                    case BinaryType.ViewableOtgMaterialResource:
                    case BinaryType.ViewableOtgTextureManifest:
                    case BinaryType.ViewableOtgFragmentList:
                    case BinaryType.ViewableOtgFragmentListExtra:
                    case BinaryType.ViewableOtgTexture:
                    case BinaryType.ViewableF2dManifest:
                    case BinaryType.ViewableF2dMetadata:
                    case BinaryType.ViewableF2dGeometry:
                    case BinaryType.ViewableF2dImage:
                    case BinaryType.ViewablePdf:
                    case BinaryType.ViewableResourceUnknown:
                        var (dataCompleted, dataTotal) = modelDataProgressAggregator
                            .Process(modelType, progress.Completed, total);

                        ModelDataDownloading.Process(dataCompleted, dataTotal);
                        break;
                    // Reached only if IsSupportedBrdModelType accepts a type that is not listed
                    // here, so the two lists must change together.
                    default:
                        throw new SwitchCaseNotHandledException(modelType);
                }
            }
        }

        /// <summary>
        /// Must accept exactly the types handled by the switch in HandleBrdProgress.
        /// </summary>
        private bool IsSupportedBrdModelType(BinaryType type)
        {
            return type switch
            {
                BinaryType.Document => true,
                BinaryType.Sheet => true,
                BinaryType.Photo => true,
                BinaryType.PhotoThumbnail => true,

                BinaryType.DocumentBubbleManifest => true,
                BinaryType.ModelBubbleManifest => true,
                BinaryType.ViewableAecModelData => true,
                BinaryType.ViewablePdbAttributes => true,
                BinaryType.ViewablePdbIds => true,
                BinaryType.ViewablePdbValues => true,
                BinaryType.ViewablePdbAvsIndex => true,
                BinaryType.ViewablePdbAvsPack => true,
                BinaryType.ViewablePdbDbidIndex => true,
                BinaryType.ViewablePdbViewables => true,
                BinaryType.ViewablePdbRcvs => true,
                BinaryType.ViewablePdbUnknown => true,
                BinaryType.ViewableOtgModel => true,
                BinaryType.ViewableOtgGeometryHashlist => true,
                BinaryType.ViewableOtgMaterialHashlist => true,
                BinaryType.ViewableOtgGeometryResource => true,
                BinaryType.ViewableOtgMaterialResource => true,
                BinaryType.ViewableOtgTextureManifest => true,
                BinaryType.ViewableOtgFragmentList => true,
                BinaryType.ViewableOtgFragmentListExtra => true,
                BinaryType.ViewableOtgTexture => true,
                BinaryType.ViewableF2dManifest => true,
                BinaryType.ViewableF2dMetadata => true,
                BinaryType.ViewableF2dGeometry => true,
                BinaryType.ViewableF2dImage => true,
                BinaryType.ViewablePdf => true,
                BinaryType.ViewableResourceUnknown => true,

                BinaryType.RfiAttachment => true,
                BinaryType.UserProfilePhoto => true,
                _ => false
            };
        }

        private void ListenForPgfPushQueueChanges()
        {
            // Only events whose ProjectId matches the current project pass. Event types not listed
            // below are ignored.
            pushQueueListener = PushQueueEventPublisher.Events
                .Where(x => x.ProjectId == CurrentProject.Uid)
                .Subscribe(x =>
                {
                    switch (x.EventType)
                    {
                        // Besides counting the item, an addition recomputes the error count and
                        // label from the push queue.
                        case PushQueueEvent.Type.OperationAdded:
                            ChangesUploading.EnqueueItem(x.OperationUid);
                            UpdateSyncErrorInformation();
                            break;
                        case PushQueueEvent.Type.OperationComplete:
                            ChangesUploading.CompleteItem(x.OperationUid);
                            break;
                        // A rollback lowers Total rather than raising Done. For example, 3
                        // enqueued, 1 rolled back and 2 completed ends at 2 of 2.
                        case PushQueueEvent.Type.RolledBackOperation:
                            ChangesUploading.RemoveItem(x.OperationUid);
                            break;
                        // These events change no counts; only the error state is recomputed.
                        case PushQueueEvent.Type.ProcessingStopped:
                        case PushQueueEvent.Type.OperationFailed:
                            UpdateSyncErrorInformation();
                            break;
                    }
                });
        }

        /// <summary>
        /// Static, so one timer drives polling for all instances.
        /// </summary>
        private static System.Timers.Timer serverPollTimer = new System.Timers.Timer();

        public double PollFrequency
        {
            get { return serverPollTimer.Interval; }
            set { serverPollTimer.Interval = value; }
        }

        public Task PollProject
        {
            get
            {
                // The lock makes check-and-start atomic, so concurrent readers get the same task.
                // A finished, faulted or cancelled task is replaced by a fresh poll.
                lock (pollLockObject)
                {
                    if (pollProject == null || pollProject.IsCanceled || pollProject.IsCompleted || pollProject.IsFaulted)
                    {
                        pollProject = PollProjectImpl();
                    }

                    return pollProject;
                }
            }
        }

        private Task pollProject;
        /// <summary>
        /// Set to 1 while a poll runs and back to 0 afterwards; it is shared across instances
        /// because it is static.
        /// </summary>
        private static int pollExecuting;

        /// <summary>
        /// One server poll: the logged-in user and the project list are fetched again, and the
        /// open project's need for a sync is read from its refreshed summary. While a poll runs in
        /// any instance, or a project sync runs, this one returns at once; a failed poll is logged
        /// and the next tick tries again.
        /// </summary>
        private async Task PollProjectImpl()
        {
            // Exchange stores 1 and returns the old value, so a 1 means a poll is already running.
            // This return is outside the try, so the running poll's flag is not cleared.
            if (Interlocked.Exchange(ref pollExecuting, 1) != 0)
            {
                return;
            }

            try
            {
                if (dataModel?.LoggedInUser == null || userSyncManager == null || projectListSyncManager == null ||
                    projectViewModel?.IsSyncing == true)
                {
                    // This early return still passes through finally, which clears the flag.
                    return;
                }

                await userSyncManager.SyncLoggedInUserAsync();
                await projectListSyncManager.SyncProjectListAsync();
                CurrentProjectNeedsSync = CurrentProject?.Summary?.IsSyncRequired == true;
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the poll task completes normally.
                DordeTor.Utils.Loggers.Logger.LogWarning($"Server poll failed: {ex}");
            }
            finally
            {
                Interlocked.Exchange(ref pollExecuting, 0);
            }
        }

        private readonly object pollLockObject = new object();

        public void Clear(Project project)
        {
            // A null project is ignored.
            if (project != null)
            {
                // DiscardAllChanges works on CurrentProject's push queue; the argument only gates
                // the call here.
                this.DiscardAllChanges(project);
            }
        }

        public IObservable<bool> IsProcessingChanged { get; }

        [Reactive]
        public Project CurrentProject { get; private set; }

        [Reactive]
        public bool CurrentProjectInError { get; set; }

        [Reactive]
        public string SyncErrorLabel { get; set; }

        [Reactive]
        public string StatusBarMessage { get; set; }

        [Reactive]
        public int StatusBarProgress { get; set; }

        [Reactive]
        public int ProgressExcludingUploads { get; set; }

        [Reactive]
        public bool IsSyncing { get; set; }

        [Reactive]
        public int SyncErrorCount { get; set; }

        [Reactive]
        public TaskbarItemProgressState TaskbarState { get; set; }

        [Reactive]
        public bool CurrentProjectNeedsSync { get; set; }

        /// <summary>
        /// Holds done and total counts for one kind of work and derives Remaining, Progress, Label
        /// and IsProcessing from them. All fields are read and written under lockObject, and
        /// notifications go out after the lock is released.
        /// </summary>
        public class SyncCategory : ReactiveObject
        {
            /// <summary>
            /// Owner that is told to refresh the status bar after every update, and to check for
            /// completion when this category goes idle.
            /// </summary>
            private SyncStateModel model;
            private string label;
            private int progress;
            private double done;
            private int total;
            private bool isProcessing;
            private int remaining;

            public SyncCategoryType Type { get; set; }
            public string LabelFormat { get; set; }

            /// <summary>
            /// Identifiers counted into Total that are not yet completed or removed. The set is
            /// immutable, so each change replaces it inside the lock.
            /// </summary>
            private ImmutableHashSet<string> pendingSyncs = ImmutableHashSet<string>.Empty;
            /// <summary>
            /// Guards every counter field. The getters lock too; Monitor is reentrant, so Update
            /// can read them while it holds the lock.
            /// </summary>
            private object lockObject = new object();

            public SyncCategory(SyncStateModel model, SyncCategoryType type, string labelFormat)
            {
                this.model = model;
                LabelFormat = labelFormat;
                model.Categories.Add(this);
                Type = type;
            }

            public string Label
            {
                get
                {
                    lock (lockObject)
                    {
                        return label;
                    }
                }
            }

            public int Progress
            {
                get
                {
                    lock (lockObject)
                    {
                        return progress;
                    }
                }
            }

            public double Done
            {
                get
                {
                    lock (lockObject)
                    {
                        return done;
                    }
                }
            }

            public int Total
            {
                get
                {
                    lock (lockObject)
                    {
                        return total;
                    }
                }
            }

            public bool IsProcessing
            {
                get
                {
                    lock (lockObject)
                    {
                        return isProcessing;
                    }
                }
            }

            public int Remaining
            {
                get
                {
                    lock (lockObject)
                    {
                        return remaining;
                    }
                }
            }

            private void Change<T>(List<string> changedProperties,
                string propertyName,
                ref T field,
                T value)
            {
                // A name is recorded only when the value really changes, so unchanged properties
                // raise no notifications.
                if (!EqualityComparer<T>.Default.Equals(field, value))
                {
                    changedProperties.Add(propertyName);
                    field = value;
                }
            }

            /// <summary>
            /// Runs the caller's changes, then recomputes the derived values in a fixed order:
            /// Progress reads Done and Total, and IsProcessing reads the new Progress, so
            /// reordering would use stale values. For example, Done 3 and Total 4 gives Remaining
            /// 1, Progress 75 and IsProcessing true. A Total of 0 counts as 100 percent and idle.
            /// </summary>
            private void Update(Action<List<string>> updates)
            {
                var changedProperties = new List<string>();
                bool isProcessing;
                lock (lockObject)
                {
                    updates(changedProperties);
                    Change(changedProperties, nameof(Remaining), ref remaining, Total - (int)Done);
                    Change(changedProperties, nameof(Progress), ref progress, Total == 0 || Total == Done ? 100 : (int)(Done * 100 / Total));
                    Change(changedProperties, nameof(Label), ref label, string.Format(LabelFormat, (int)Done, Total));
                    // The local copy carries the new processing state out of the lock to
                    // NotifyUpdate.
                    Change(changedProperties, nameof(IsProcessing), ref this.isProcessing, isProcessing = Progress < 100);
                }

                // Called outside the lock, so UI and model callbacks never run while this
                // category's lock is held.
                NotifyUpdate(changedProperties, isProcessing);
            }

            private void NotifyUpdate(IEnumerable<string> changedProperties, bool isProcessing)
            {
                foreach (var property in changedProperties)
                {
                    // Each property is raised through the main-thread scheduler, for UI bindings.
                    RxApp.MainThreadScheduler.Invoke(() => { this.RaisePropertyChanged(property); });
                }
                // Going idle lets the model reset every category. That reset calls Update again,
                // which comes back here; Reset's guard ends the cycle once a category is all
                // zeros.
                if (!isProcessing)
                {
                    model.NotifyCategoryComplete();
                }
                // The status bar is refreshed after every update, busy or not.
                model.UpdateStatusbar();
            }

            /// <summary>
            /// Sets absolute counts instead of adding to them, as the download progress sources
            /// report running totals.
            /// </summary>
            public void Process(double done, int total)
            {
                Update((changedProperties) =>
                {
                    Change(changedProperties, nameof(Total), ref this.total, total);
                    Change(changedProperties, nameof(Done), ref this.done, done);
                });
            }

            public void EnqueueItem(string itemIdentifier = null)
            {
                // A non-empty identifier that is already pending is ignored, so repeats do not
                // inflate Total. Null or empty identifiers skip the check, and each one adds one.
                if (!string.IsNullOrEmpty(itemIdentifier) && pendingSyncs.Contains(itemIdentifier))
                {
                    return;
                }

               Update(changedProperties =>
               {
                   pendingSyncs = pendingSyncs.Add(itemIdentifier);
                   Change(changedProperties, nameof(Total), ref total, total + 1);
               });
            }

            public void RemoveItem(string itemIdentifier = null)
            {
                // A non-empty identifier that is not pending is ignored, so unknown or already
                // finished items do not lower Total.
                if (!string.IsNullOrEmpty(itemIdentifier) && !pendingSyncs.Contains(itemIdentifier))
                {
                    return;
                }

                Update(changedProperties =>
                {
                    pendingSyncs = pendingSyncs.Remove(itemIdentifier);
                    Change(changedProperties, nameof(Total), ref total, total - 1);
                });
            }

            public void CompleteItem(string itemIdentifier = null)
            {
                // Unknown or already completed identifiers are ignored, so duplicate completions
                // do not double-count. For example, enqueue A and B to get 0 of 2; completing A
                // gives 50 percent, and completing B gives 2 of 2, idle.
                if (!string.IsNullOrEmpty(itemIdentifier) && !pendingSyncs.Contains(itemIdentifier))
                {
                    return;
                }

                Update(changedProperties =>
                {
                    pendingSyncs = pendingSyncs.Remove(itemIdentifier);
                    Change(changedProperties, nameof(Done), ref done, done + 1);
                });
            }

            public void Reset()
            {
                // Skipped when the category is already idle and zero; this stops the reset cycle
                // through NotifyCategoryComplete.
                if (IsProcessing || Done > 0 || Total > 0)
                {
                    Update(changedProperties =>
                    {
                        // Update recomputes IsProcessing from the zero Total anyway, which gives
                        // 100 percent and idle.
                        Change(changedProperties, nameof(IsProcessing), ref isProcessing, false);
                        Change(changedProperties, nameof(Done), ref done, 0);
                        Change(changedProperties, nameof(Total), ref total, 0);

                        pendingSyncs = ImmutableHashSet<string>.Empty;
                    });
                }
            }
        }

        /// <summary>
        /// Decides which categories the upload checks and the download-only progress include.
        /// </summary>
        public enum SyncCategoryType
        {
            Upload,
            Download
        }

        public void DiscardAllChanges(Project project)
        {
            // Failed operations are rolled back first. Counters and the upload category are then
            // zeroed, and the count is rebuilt from what remains in the queue, so operations still
            // queued are counted again.
            CurrentProjectInError = false;

            if (CurrentProject != null)
            {
                GalbeVanContext.Instance.PushQueue(CurrentProject.Uid, x =>
                {
                    var failed = x?.FailedOperations();
                    // Each failed operation is rolled back and removed, and then the list's items
                    // are disposed.
                    failed?.ForEach(op => x.RollbackAndRemoveFailedOperation(op));
                    failed?.DisposeAll();
                });
            }

            SyncErrorCount = 0;
            ChangesUploading.Reset();
            UploadingChangesRemoved?.Invoke(null, null);
            ResetPgfPushQueueUploadCount();
        }

        /// <summary>
        /// Hides the error flag only; SyncErrorCount and the queue are left as they are.
        /// </summary>
        public void Dismiss()
        {
            CurrentProjectInError = false;
        }

        public void ContactSupport()
        {
            // Opens the support page through the browser service.
            browserService.OpenUrl("https://help.example");
        }

        private void ProjectModel_UpdateSent(UpdatePlan plan)
        {
            // Completes, enqueues or removes by plan uid, with the same dedupe rules as the
            // push-queue events.
            ChangesUploading.CompleteItem(plan.Uid);
        }

        private void ProjectModel_UpdateQueued(UpdatePlan plan)
        {
            ChangesUploading.EnqueueItem(plan.Uid);
            UpdateSyncErrorInformation();
        }

        private void ProjectModel_UpdateCancelled(UpdatePlan plan)
        {
            ChangesUploading.RemoveItem(plan.Uid);
        }

        private void Unload()
        {
            // Clears error and sync flags and resets every category. Only a real project switch
            // calls this.
            SyncErrorCount = 0;
            CurrentProjectInError = false;
            CurrentProjectNeedsSync = false;

            foreach (SyncCategory category in Categories)
            {
                category.Reset();
            }
        }

        private void SyncError(UpdatePlan plan)
        {
            UpdateSyncErrorInformation();
        }

        private void UpdateSyncErrorInformation()
        {
            // The context may be null when no project is open or no context exists for the uid.
            using var context = GalbeVanContext.Instance.ProjectContext(CurrentProject?.Uid);
            // A lifted comparison with a null count is false, so the flag is false when there is
            // no queue.
            CurrentProjectInError = CurrentProject != null && context != null && context.PushQueue?.FailedOperationCount() > 0;
            SyncErrorCount = context?.PushQueue?.FailedOperationCount() ?? 0;
            // The label is formatted with the count even when it is zero.
            SyncErrorLabel = string.Format(Resources.SyncQueueSyncError, SyncErrorCount);
            UpdateStatusbar();
        }

        private void SyncErrorsCancelled()
        {
            // Zeroes the count without touching the queue; the status bar is recomputed so the
            // error message clears.
            SyncErrorCount = 0;
            UpdateStatusbar();
        }

        private void SyncManager_AttachmentsDownloadProgress(object sender, DownloadProgressEventArgs e)
        {
            // The sync manager's events pass absolute counts straight into Process.
            AttachmentsDownloading.Process(e.CurrentCount, e.TotalCount);
        }

        private void SyncManager_SheetsDownloadProgress(object sender, DownloadProgressEventArgs e)
        {
            SheetsDownloading.Process(e.CurrentCount, e.TotalCount);
        }

        private void SyncManager_PhotosDownloadProgress(object sender, DownloadProgressEventArgs e)
        {
            PhotosDownloading.Process(e.CurrentCount, e.TotalCount);
        }

        private void SyncManager_SnapshotsDownloadProgress(object sender, DownloadProgressEventArgs e)
        {
            SnapshotsDownloading.Process(e.CurrentCount, e.TotalCount);
        }

        private void SyncManager_FieldReportsDownloadProgress(object sender, DownloadProgressEventArgs e)
        {
            FieldReportsDownloading.Process(e.CurrentCount, e.TotalCount);
        }

        private void SyncManager_BimModelsDownloadProgress(object sender, DownloadProgressEventArgs e)
        {
            BimModelsDownloading.Process(e.CurrentCount, e.TotalCount);
        }

        private void UpdateStatusbar()
        {
            var downloading = Categories.Any(x => x.Type == SyncCategoryType.Download && x.IsProcessing);
            var uploading = Categories.Any(x => x.Type == SyncCategoryType.Upload && x.IsProcessing);

            // Errors take priority over activity, so a pending error message is not replaced by
            // progress text.
            if (SyncErrorCount > 0)
            {
                StatusBarMessage = string.Format(Resources.StatusSyncErrorFormat, SyncErrorCount);
                TaskbarState = TaskbarItemProgressState.Error;
                IsSyncing = false;
            }
            else if (downloading || uploading)
            {
                IsSyncing = true;
                // Totals cover every category, uploads included. Done is a double, so the division
                // is not integer division. For example, downloads 3 of 4 and uploads 1 of 4 give 4
                // of 8, or 50 percent.
                var total = Categories.Sum(x => x.Total);
                var done = Categories.Sum(x => x.Done);

                StatusBarMessage = string.Format(Resources.StatusDownloadingFormat, (int)done, total);
                StatusBarProgress = (int)((done / total) * 100);

                var downloadTasks = Categories.Where(x => x.Type == SyncCategoryType.Download).ToArray();
                // The same sums restricted to downloads; in the example above they give 3 of 4, or
                // 75 percent.
                total = downloadTasks.Sum(x => x.Total);
                done = downloadTasks.Sum(x => x.Done);
                // Guarded because upload-only work leaves the download total at 0.
                ProgressExcludingUploads = total > 0 ? (int)((done / total) * 100) : 0;

                // The taskbar shows progress only for download work; upload-only activity leaves
                // it at None.
                if (total > 0)
                {
                    TaskbarState = TaskbarItemProgressState.Normal;
                }
                else
                {
                    TaskbarState = TaskbarItemProgressState.None;
                }
            }
            else
            {
                // Idle with no errors: the message is cleared and syncing stops.
                StatusBarMessage = String.Empty;
                TaskbarState = TaskbarItemProgressState.None;
                IsSyncing = false;
            }
        }

        private void NotifyCategoryComplete()
        {
            // A snapshot, so the loop below does not enumerate the live list.
            var categories = Categories.ToArray();

            // Held so two categories finishing together cannot interleave resets. The nested call
            // back into this method through Reset runs on the same thread, so the reentrant lock
            // does not block it.
            lock (lockObject)
            {
                if (categories.All(x => !x.IsProcessing))
                {
                    foreach (var category in categories)
                    {
                        category.Reset();
                    }
                }
            }
        }
    }
}
