/*
 * Implements IGalbeVan by driving the static Native bridge with mock collaborators, so sync can
 * run without real services. CreateGalbeVanContext tears down any existing native setup, then
 * registers interop, then creates the context. That order matters because InitInterop registers
 * nothing while Native.setup is true. The feature-flag methods open wrapped project or global
 * contexts and mock flag stores inside nested using blocks, so each native handle is released in
 * reverse order. ProjectSync returns a fresh GUID alongside the native sync-state stream.
 */
using System;
using DordeTor.Foundation;
using System.Reactive.Linq;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using System.Threading;
using System.Reactive.Concurrency;
using DordeTor.Foundation.ClientOperationDriver;
using DordeTor.Foundation.Mocks;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Network;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Utility;
using DordeTor.Foundation.Utils;
using Logger = DordeTor.Foundation.Utils.Logger;

namespace DordeTor.Foundation
{
    /// <summary>
    /// IGalbeVan wired to mock network, push queue, download status, key-value store and web
    /// sockets, so sync can run without real services.
    /// </summary>
    public class MockGalbeVan : IGalbeVan
    {
        private readonly IGalbeVanDatabaseHelper dbHelper;
        /// <summary>
        /// Dispatcher and web-socket factory are created per instance and handed to Native in
        /// InitInterop.
        /// </summary>
        private IThreadDispatcher threadDispatcher = new MockThreadDispatcher();
        private MockWebSocketClientFactory mockWebSocketFactory = new MockWebSocketClientFactory();
        private ISyncTaskRunner syncTaskRunner;
        /// <summary>
        /// Never null after construction: the constructor falls back to
        /// MockClientPushOperationDriver.
        /// </summary>
        private IClientPushOperationDriver pushOperationDriver;

        public MockNetworkImpl MockNetwork { get; }

        private MockPushQueueInterfaceFactoryHelper MockPushQueueInterfaceFactoryHelper { get; }

        private MockBinaryDownloadStatus MockBinaryDownloadStatus {get;}

        /// <summary>
        /// Logger.Instance is static, so each construction replaces the logger for the whole
        /// process.
        /// </summary>
        public MockGalbeVan(ILogger logger, IGalbeVanDatabaseHelper dbHelper, ISyncTaskRunner syncTaskRunner, IClientPushOperationDriver pushOperationDriver = null)
        {
            Logger.Instance = logger;
            this.dbHelper = dbHelper;
            this.syncTaskRunner = syncTaskRunner;
            this.MockNetwork = new MockNetworkImpl();
            this.MockPushQueueInterfaceFactoryHelper = new MockPushQueueInterfaceFactoryHelper();
            this.MockBinaryDownloadStatus = new MockBinaryDownloadStatus();
            this.pushOperationDriver = pushOperationDriver ?? new MockClientPushOperationDriver();
        }

        /// <summary>
        /// Reads Native.GalbeVanContext directly. Unlike the static GalbeVanContext.Instance, it
        /// does not call InitRuntimeIfNeeded first.
        /// </summary>
        public Root.Com.Dordetor.Galbevan.GalbeVanContext GalbeVanContext
        {
            get { return Native.GalbeVanContext; }
        }

        public void CreateGalbeVanContext(IPathConfiguration paths, string featureFlags, Func<string> authTokenProvider, string sheetTextSynonymsJson)
        {
            // An existing native setup is torn down before interop is registered again with these
            // collaborators.
            if (Native.setup)
            {
                TearDown();
            }
            
            InitInterop(paths, authTokenProvider);

            // FoundationDataDirectory from the same path configuration given to InitInterop is
            // passed to context creation.
            Native.CreateGalbeVanContext(featureFlags, sheetTextSynonymsJson, paths.FoundationDataDirectory);
        }

        /// <summary>
        /// Installs the mock project flag store. SetProjectFeatureFlag and RemoveProjectFeatureFlag
        /// later fetch that store from the project context.
        /// </summary>
        public void MockProjectFeatureFlags(string projectUid)
        {
            using (var projectUidWrapped = new ProjectUid(projectUid))
            using (var projectContext = GalbeVanContext.ProjectContext(projectUidWrapped))
            {
                projectContext.SetWindowsMockProjectFeatureFlagStore();
            }
        }

        /// <summary>
        /// The flag and project-id wrappers are native handles. The using chain disposes the store,
        /// the context, the id and the flag in that order.
        /// </summary>
        public void SetProjectFeatureFlag(string projectUid, DordeTorProjectFeatureFlag flag)
        {
            using (var windowsFlag = new WindowsProjectFeatureFlag(flag))
            using (var projectUidWrapped = new ProjectUid(projectUid))
            using (var projectContext = GalbeVanContext.ProjectContext(projectUidWrapped))
            using (var projectFlagStore = projectContext.WindowsMockProjectFeatureFlagStore())
            {
                projectFlagStore.SetBoolFlag(windowsFlag);
            }
        }

        public void RemoveProjectFeatureFlag(string projectUid, DordeTorProjectFeatureFlag flag)
        {
            using (var windowsFlag = new WindowsProjectFeatureFlag(flag))
            using (var projectUidWrapped = new ProjectUid(projectUid))
            using (var projectContext = GalbeVanContext.ProjectContext(projectUidWrapped))
            using (var projectFlagStore = projectContext.WindowsMockProjectFeatureFlagStore())
            {
                projectFlagStore.RemoveBoolFlag(windowsFlag);
            }
        }

        /// <summary>
        /// Installs the mock user flag store on the global context. SetUserFeatureFlag and
        /// RemoveUserFeatureFlag read that store.
        /// </summary>
        public void MockUserFeatureFlags()
        {
            GalbeVanContext.GlobalContext.SetWindowsMockUserFeatureFlagStore();
        }

        public void SetUserFeatureFlag(DordeTorUserFeatureFlag flag)
        {
            using (var windowsFlag = new WindowsUserFeatureFlag(flag))
            using (var globalFlagStore = GalbeVanContext.GlobalContext.WindowsMockUserFeatureFlagStore())
            {
                globalFlagStore.SetBoolFlag(windowsFlag);
            }
        }

        public void RemoveUserFeatureFlag(DordeTorUserFeatureFlag flag)
        {
            using (var windowsFlag = new WindowsUserFeatureFlag(flag))
            using (var globalFlagStore = GalbeVanContext.GlobalContext.WindowsMockUserFeatureFlagStore())
            {
                globalFlagStore.RemoveBoolFlag(windowsFlag);
            }
        }

        public void TearDown()
        {
            Native.TearDown();
        }

        /// <summary>
        /// Tears down the native setup without an instance, for callers that hold none.
        /// </summary>
        public static void TearDownStaticInstance()
        {
            Native.TearDown();
        }

        /// <summary>
        /// The GUID is made before the sync starts and returned with the state stream so the caller
        /// can identify this run.
        /// </summary>
        public async Task<(string, IObservable<ProjectSyncState>)> ProjectSync(string projectUid, DordeTor.Foundation.Models.SyncOption option, bool onDevice, CancellationToken cancellationToken, Action<WindowsDownloadTaskState> downloadTaskStateCallback)
        {
            var syncUniqueId = Guid.NewGuid().ToString();
            var syncState = await Native.ProjectSync(syncUniqueId, projectUid, option, onDevice, cancellationToken, downloadTaskStateCallback);
            return (syncUniqueId, syncState);
        }

        public Task ProjectSyncBlocking(string projectUid, DordeTor.Foundation.Models.SyncOption option, bool onDevice, CancellationToken token, Action<WindowsDownloadTaskState> downloadTaskStateCallback)
        {
            return Task.CompletedTask;
        }

        public bool DeleteAllDatabases()
        {
            return Native.DeleteAllDatabases();
        }

        /// <summary>
        /// While Native.setup is true this does nothing, so collaborators from the first
        /// registration stay in place. Each registration creates a new key-value store and
        /// analytics mock.
        /// </summary>
        public void InitInterop(IPathConfiguration paths, Func<string> authTokenProvider)
        {
            if (!Native.setup)
                Native.InitInterop(
                    paths,
                    MockNetwork,
                    dbHelper,
                    MockPushQueueInterfaceFactoryHelper,
                    MockBinaryDownloadStatus,
                    new MockKeyValueStore(),
                    this.syncTaskRunner,
                    threadDispatcher,
                    authTokenProvider,
                    mockWebSocketFactory,
                    pushOperationDriver ?? new MockClientPushOperationDriver(),
                    new DordeTor.Foundation.Mocks.MockViewableSyncAnalytics()
                );
        }
    }
}
