/*
 * Holds the app's repositories and ties each user session to the GalbeVan context. The constructor
 * builds every repository around this model. RecreateDatabase is a static reset that empties the
 * tables of the root database and, optionally, of each project database through EmptyTables.
 * StartGalbeVan opens a session: it rebuilds the context when needed, watches the current user,
 * and hands the downloaded projects to the BRD manager. It also subscribes to enforcement, network
 * and maintenance-mode changes so that push queues get processed and binary downloads restart.
 * Every session subscription is gathered in userDisposeables, which the next StartGalbeVan or
 * Logout disposes.
 */
using System;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Dapper;
using DordeTor.Foundation;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.User;
using DordeTor.Library.Analytics;
using DordeTor.Library.Database;
using DordeTor.Library.Events;
using DordeTor.Library.Network;
using DordeTor.Library.Properties;
using DordeTor.Library.Repositories;
using DordeTor.Library.Sync;
using DordeTor.Library.Utils.Entities;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using GalbeVanContext = DordeTor.Foundation.GalbeVanContext;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;

namespace DordeTor.Library.DataModels
{
    public class DataModel : ReactiveObject, IDataModel
    {
        [Reactive]
        public IUserModel LoggedInUser { get; set; }
        public CurrentUserModel LoggedInOxygenUser { get; private set; }

        private readonly DordeTorEvents events;

        /// <summary>
        /// Owns the current session's subscriptions and the maintenance-mode handler. It is null
        /// before the first StartGalbeVan and again after Logout, and it is replaced on each start
        /// so earlier handlers stop firing.
        /// </summary>
        private CompositeDisposable userDisposeables = null;

        public DataModel(DordeTorEvents events, Lazy<IPushOperationDriver> lazyOperationDriver, IDownloadManager downloadManager, IProjectsRepository projectsRepository = null)
        {
            this.events = events;
            // A supplied projects repository is used as given; otherwise one is built against this
            // model. ProjectSummaries is the only repository that also receives the events, the
            // lazy push driver and the download manager.
            this.Projects = projectsRepository ?? new ProjectsRepository(this);
            this.Users = new UsersRepository(this);
            this.ProjectSummaries = new ProjectSummariesRepository(this, events, lazyOperationDriver, downloadManager);
            this.RootObjectChangeSets = new RootObjectChangeSetsRepository(this);
            this.ChangeSets = new ChangeSetsRepository(this);
            this.UpdatePlans = new UpdatePlansRepository(this);
        }

        public IProjectsRepository Projects { get; }

        public RootObjectChangeSetsRepository RootObjectChangeSets { get; }

        public ChangeSetsRepository ChangeSets { get; }

        public ProjectSummariesRepository ProjectSummaries { get; }

        public UsersRepository Users { get; }

        public UpdatePlansRepository UpdatePlans { get; }

        /// <summary>
        /// clearPgSettings also empties the GalbeVan key-value store kept in the settings.
        /// </summary>
        public static void RecreateDatabase(bool resetAllProjects = true, bool clearPgSettings = false)
        {
            Logger.LogInfo("Deleting table data");
            using (var root = new RootDb())
            {
                // The root database holds every entity type not derived from DbProjectObject, and
                // project databases hold the derived ones, so the two predicates split the tables
                // between them.
                EmptyTables(root, x => !typeof(DbProjectObject).IsAssignableFrom(x));
            }

            if (resetAllProjects)
            {
                foreach (var proj in DatabaseContext.Projects)
                {
                    // Each project context is disposed once its tables are emptied.
                    using (proj)
                    {
                        EmptyTables(proj, x => typeof(DbProjectObject).IsAssignableFrom(x));
                    }
                }
            }

            if (clearPgSettings)
            {
                DordeTorSettings.Default.GalbeVanSettings = new System.Collections.Generic.Dictionary<string, string>();
                DordeTorSettings.Default.Save();
            }

            Logger.LogInfo("Table data deletion complete");
        }

        private IDisposable ResetOxygenUserObserver(IAnalytics analytics)
        {
            // The previous user object is disposed and cleared before the new stream is
            // subscribed, so the first user it delivers counts as a fresh sign-in.
            LoggedInOxygenUser?.Dispose();
            LoggedInOxygenUser = null;
            return GalbeVanContext.Instance.GlobalContext.GlobalObjectRepository.CurrentUserRepository.CurrentUser().WatchItem(true, false)
                .Subscribe(user =>
                {
                    // Identify runs only on a change from no user to a user. For the sequence
                    // null, A, A', null, B, identify runs at A and at B, but not at A'.
                    var shouldAnalyticsIdentify = user != null && LoggedInOxygenUser == null;
                    LoggedInOxygenUser?.Dispose();
                    LoggedInOxygenUser = user;
                    if (shouldAnalyticsIdentify) analytics.Identify();
                    // LoggedInOxygenUser is not marked Reactive, so the change notification is
                    // raised by hand.
                    this.RaisePropertyChanged(nameof(LoggedInOxygenUser));
                });
        }

        /// <summary>
        /// These flags are added to the user's enabled flags for every context that
        /// CreateNewPgfContext builds.
        /// </summary>
        public static FeatureFlag[] AlwaysOnPGFBuildFlags =
        {
            FeatureFlag.FeatureFlagsV2,
            FeatureFlag.ProjectEntitlementsV2,
            FeatureFlag.EnablePGFPushQueueDriver
        };

        public void CreateNewPgfContext(IGalbeVan pgf)
        {
            var pathConfiguration = new GalbeVanPathConfiguration();
            // The immutable hash set removes duplicates, so a flag that is both enabled in
            // settings and always on is sent only once in the comma-joined list.
            var galbevanFlags = DordeTorSettings.Default.EnabledFeatureFlags.Concat(AlwaysOnPGFBuildFlags).ToImmutableHashSet();

            // The token is passed as a delegate, so the context reads the shared token each time
            // it needs one instead of a value fixed now.
            pgf.CreateGalbeVanContext(
                pathConfiguration, 
                string.Join(",", galbevanFlags.Select(x => x.GetEnumMemberName())), 
                () => WireProtocol.GlobalApiClientSettings.Shared.Token,
                Database.SynonymProvider.GetSynonymTextFromFile()
            );
        }

        public void StartGalbeVan(IGalbeVan pgf, IAnalytics analytics,
            IObservable<bool> networkAvailabilityChanged, bool userHasChanged, bool isNewUser)
        {
            // An existing context is reused unless the user has changed.
            if (userHasChanged || GalbeVanContext.Instance == null) CreateNewPgfContext(pgf);
            userDisposeables?.Dispose();
            userDisposeables = new CompositeDisposable();
            ResetOxygenUserObserver(analytics).AddTo(userDisposeables);

            var downloadedProjectUids = ProjectSummaries.DownloadedProjectUids();

            using (var brdManager = GalbeVanContext.Instance.BrdManager())
            {
                var downloadedOxygenProjectUids = downloadedProjectUids
                    .Select(x => new Foundation.Root.Com.Dordetor.Galbevan.ProjectUid(x))
                    .ToArray();
                // Registers every downloaded project as on-device; the first argument is passed as
                // null.
                brdManager.UpdateOnDeviceProjects(null, downloadedOxygenProjectUids);
                brdManager.RestartOnDeviceBinaryDownloads();
                // The ProjectUid wrappers are disposed once the manager calls that need them have
                // finished.
                downloadedOxygenProjectUids.ForEach(x => x.Dispose());

                // Whenever sheet enforcement reports that the user may use the app, pending push
                // queues are processed off the UI thread.
                this.WhenAnySheetEnforcement()
                    .Where(x => x?.IsUserAbleToUseDordeTor == true)
                    .ObserveOn(RxApp.TaskpoolScheduler)
                    .Subscribe(_ => ProcessOnDevicePushQueues())
                    .AddTo(userDisposeables);

                networkAvailabilityChanged
                    .Where(x => x)
                    .ObserveOn(RxApp.TaskpoolScheduler)
                    .Subscribe(_ =>
                    {
                        ProcessOnDevicePushQueues();
                        // A new BRD manager is opened here because the outer one is already
                        // disposed by the time the network comes back.
                        using (var newBrdManager = GalbeVanContext.Instance.BrdManager())
                        {
                            newBrdManager.RestartOnDeviceBinaryDownloads();
                        }
                    })
                    .AddTo(userDisposeables);

                GlobalApiClientSettings.Shared.MaintenanceModeModel.PropertyChanged += OnMaintenanceModeModelPropertyChanged;
                // Disposing the session removes the handler, so a later session does not leave a
                // second handler attached.
                userDisposeables.Add(() => GlobalApiClientSettings.Shared.MaintenanceModeModel.PropertyChanged -= OnMaintenanceModeModelPropertyChanged);
            }
        }

        /// <summary>
        /// Both explicit implementations pass straight through to ReactiveObject's own notification
        /// controls.
        /// </summary>
        bool IDataModel.AreChangeNotificationsEnabled() => base.AreChangeNotificationsEnabled();

        IDisposable IDataModel.DelayChangeNotifications() => base.DelayChangeNotifications();

        public void LoadAndEnablePgfPushQueues(string[] onDeviceProjects)
        {
            onDeviceProjects.ForEach(x =>
            {
                // Each project's queue is loaded and then enabled, in that order.
                GalbeVanContext.Instance.PushQueue(x, q => q.Load());
                GalbeVanContext.Instance.PushQueue(x, q => q.Enable());
            });
        }

        public void Logout()
        {
            RootNamespace.InitRuntimeIfNeeded();

            LoggedInUser = null;
            // Disposing the set ends every session subscription and detaches the maintenance-mode
            // handler.
            userDisposeables?.Dispose();
            userDisposeables = null;

            LoggedInOxygenUser?.Dispose();
            LoggedInOxygenUser = null;

            // Project data is moved to a temp directory and then deleted in the background, so
            // Logout does not wait for the deletion.
            Sync.FileManager.MoveToTempDirectoryThenDeleteInBackground(Configuration.RootProjectDataDirectory);
        }

        class EmptyingTableException : Exception
        {
            public EmptyingTableException(string message, Exception innerException) : base(message, innerException)
            {
            }
        }

        internal static void EmptyTables(DatabaseContext db, Func<Type, bool> entityTypePredicate)
        {
            // Tables are emptied from the highest DependencyOrder downward.
            var serviceMetaDatas = EntityMetaDataManager.GetMetaData().Where(x => entityTypePredicate(x.EntityType)).OrderByDescending(x => x.DependencyOrder).ToList();
            foreach (var metaData in serviceMetaDatas)
            {
                // The migration tables are skipped so that the record of applied migrations
                // survives the wipe.
                if (metaData.TableName == Table<DbLegacyMigration>.Name)
                {
                    continue;
                }

                if (metaData.TableName == Table<DbMigration>.Name)
                {
                    continue;
                }

                try
                {
                    db.Connection.Execute("DELETE FROM " + metaData.TableName);
                }
                catch (Exception e)
                {
                    // The wrapper adds the table name while keeping the original database error as
                    // the inner exception.
                    throw new EmptyingTableException("Error emptying table " + metaData.TableName, e);
                }
            }
        }

        private void ProcessOnDevicePushQueues()
        {
            // The downloaded project list is read anew on every call, so projects added since the
            // session started are included.
            ProjectSummaries.DownloadedProjectUids().ForEach(x => 
                GalbeVanContext.Instance.PushQueue(x, q => q.Process()));
        }

        private void OnMaintenanceModeModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The work runs on a pool thread, so the property-change notifier is not blocked while
            // queues are processed.
            Task.Run(() =>
            {
                // Queues and downloads are restarted only when maintenance mode is switched off,
                // not on other property changes.
                if (e.PropertyName == nameof(GlobalApiClientSettings.Shared.MaintenanceModeModel.MaintenanceModeEnabled)
                    && !GlobalApiClientSettings.Shared.MaintenanceModeModel.MaintenanceModeEnabled)
                {
                    ProcessOnDevicePushQueues();
                    using (var newBrdManager = GalbeVanContext.Instance.BrdManager())
                    {
                        newBrdManager.RestartOnDeviceBinaryDownloads();
                    }
                }
            }).RunAsync();
        }
    }
}
