/*
 * Connects host services to the native interop layer and exposes project sync and database
 * operations over it. The constructor only stores the services and sets the shared static logger.
 * Nothing native happens until InitInterop or CreateGalbeVanContext runs, and
 * CreateGalbeVanContext calls InitInterop first so the bridge exists before the context is
 * created. Each ProjectSync call tags its run with a fresh GUID, which is also the key used to
 * fetch that run's failure from the sync task runner.
 */
using System;
using System.Collections.Immutable;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using DordeTor.Foundation.Interop;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using CodeGen;
using Native = DordeTor.Foundation.Interop.NativeMethods;

namespace DordeTor.Foundation
{
    using DownloadTaskStateCallback = Action<WindowsDownloadTaskState>;
    public class GalbeVan : IGalbeVan
    {
        private readonly IGalbeVanNetwork network;
        private readonly IGalbeVanDatabaseHelper dbHelper;
        private readonly IPushQueueInterfaceFactory pushQueueInterfaceFactory;
        private readonly IBinaryDownloadStatus binaryDownloadStatus;
        private readonly IKeyValueStore keyValueStore;
        private readonly ISyncTaskRunner syncTaskRunner;
        private readonly IThreadDispatcher threadDispatcher;
        private readonly Network.IWebSocketClientFactory webSocketClientFactory;
        private readonly ClientOperationDriver.IClientPushOperationDriver clientPushOperationDriver;
        private readonly IViewableSyncAnalytics viewableSyncAnalytics;

        public GalbeVan(Utils.ILogger logger, IGalbeVanNetwork network, IGalbeVanDatabaseHelper dbHelper,
            IPushQueueInterfaceFactory pushQueueInterfaceFactory, IBinaryDownloadStatus binaryDownloadStatus,
            IKeyValueStore keyValueStore, ISyncTaskRunner syncTaskRunner,
            IThreadDispatcher threadDispatcher, Network.IWebSocketClientFactory webSocketClientFactory,
            ClientOperationDriver.IClientPushOperationDriver clientPushOperationDriver, IViewableSyncAnalytics viewableSyncAnalytics)
        {
            // The logger is stored in a static slot, so each GalbeVan constructed replaces the
            // logger for the whole process.
            Utils.Logger.Instance = logger;

            this.network = network;
            this.dbHelper = dbHelper;
            this.pushQueueInterfaceFactory = pushQueueInterfaceFactory;
            this.binaryDownloadStatus = binaryDownloadStatus;
            this.keyValueStore = keyValueStore;
            this.syncTaskRunner = syncTaskRunner;
            this.threadDispatcher = threadDispatcher;
            this.webSocketClientFactory = webSocketClientFactory;
            this.clientPushOperationDriver = clientPushOperationDriver;
            this.viewableSyncAnalytics = viewableSyncAnalytics;
        }

        /// <summary>
        /// Because InitInterop runs first, a caller may use this method on its own; the data
        /// directory comes from the same path configuration given to the interop layer.
        /// </summary>
        public void CreateGalbeVanContext(IPathConfiguration paths, string featureFlags, Func<string> authTokenProvider, string sheetTextSynonymsJson)
        {
            InitInterop(paths, authTokenProvider);

            Native.CreateGalbeVanContext(featureFlags, sheetTextSynonymsJson, paths.FoundationDataDirectory);
        }

        public void InitInterop(IPathConfiguration paths, Func<string> authTokenProvider)
        {
            // While the static Native.setup flag is true, this call does nothing and its paths,
            // token provider and services are ignored, even if they differ from the first call.
            if (!Native.setup)
            {
                Native.InitInterop(
                    paths,
                    new Network.NetworkInterop(network),
                    dbHelper,
                    pushQueueInterfaceFactory,
                    binaryDownloadStatus,
                    keyValueStore,
                    syncTaskRunner,
                    threadDispatcher,
                    authTokenProvider,
                    webSocketClientFactory,
                    clientPushOperationDriver,
                    viewableSyncAnalytics);
            }
        }

        public void TearDown()
        {
            Native.TearDown();
        }

        public async Task<(string syncUniqueId, IObservable<ProjectSyncState> observable)> ProjectSync(string projectUid, SyncOption option, bool onDevice, CancellationToken cancellationToken, DownloadTaskStateCallback downloadTaskStateCallback)
        {
            // The id is made on the managed side and passed into the native sync, so the caller
            // can match the returned observable with later lookups keyed by the same id.
            var syncUniqueId = Guid.NewGuid().ToString();
            var observable = await Native.ProjectSync(syncUniqueId, projectUid, option, onDevice, cancellationToken, downloadTaskStateCallback);
            return (syncUniqueId, observable);
        }

        public Task ProjectSyncBlocking(string projectUid, SyncOption option, bool onDevice, CancellationToken token, DownloadTaskStateCallback downloadTaskStateCallback)
        {
            var syncUniqueId = Guid.NewGuid().ToString();
            // The Task is built but not started; nothing runs until the caller calls Start or
            // RunSynchronously on it.
            return new Task(() =>
            {
                // After the native call yields the state observable, the continuation blocks until
                // the first state that is one of the terminal flags, and that state becomes the
                // task's result.
                var observableTask = Native.ProjectSync(syncUniqueId, projectUid, option, onDevice, token, downloadTaskStateCallback)
                    .ContinueWith(task => task.Result
                        .FirstAsync(x => ProjectSyncState.TerminalStates.HasFlag(x))
                        .GetAwaiter().GetResult());

                // If the native call or the continuation faults, Wait throws an AggregateException
                // here and the state check below is never reached.
                observableTask.Wait();
                // Complete and Canceled both count as success; any other terminal state becomes
                // the exception the sync task runner holds for this run's id.
                if (observableTask.Result != ProjectSyncState.Complete
                    && observableTask.Result != ProjectSyncState.Canceled)
                {
                    throw syncTaskRunner.GetSyncException(syncUniqueId);
                }
            });
        }

        public bool DeleteAllDatabases()
        {
            return Native.DeleteAllDatabases();
        }
    }
}
