#nullable enable
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using CodeGen;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Exceptions;
using DordeTor.Foundation.Interop;
using DordeTor.Foundation.Network;
using DordeTor.Foundation.Utils;
using DordeTor.Foundation.ClientOperationDriver;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using System.IO;
using DordeTor.Foundation;
using DordeTor.Foundation.Root.Com.Dordetor;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Test;
using static DordeTor.Foundation.Interop.NativeMethods;
using ClientResponseIOInterop = DordeTor.Foundation.Utils.ClientResponseIOInterop;
using WebSocketClientInterop = DordeTor.Foundation.Network.WebSocketClientInterop;
using Logger = DordeTor.Foundation.Utils.Logger;


namespace DordeTor.Foundation
{
    internal static class Native
    {
        internal static GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace galbevan = Lib.instance.kotlin.root.com.dordetor.galbevan;
        public static CSharpInterop? Interop { get; private set; }
        public static Root.Com.Dordetor.Galbevan.GalbeVanContext? GalbeVanContext { get; private set; }

        private static readonly LoggerImpl logger = LoggerImpl;
        private static readonly CrashImpl onCrash = OnCrashImpl;
        private static MakeRequestImpl? makeRequest;
        private static DownloadAssetImpl? downloadAsset;
        private static UploadRequestImpl? uploadRequest;
        private static AuthTokenProviderImpl? authTokenProviderImpl;
        private static PrepareProjectDb? prepareDbImpl;
        private static IsNetworkAvailableImpl? isNetworkAvailableImpl;
        private static GetForgeEnvironmentImpl? getForgeEnvironmentImpl;
        private static GetForgeRegionImpl? getForgeRegionImpl;
        private static EventListenerForProjectImpl? eventListenerForProjectImpl;
        private static IncrementProjectVersionImpl? incrementProjectVersionImpl;
        private static EntitlementsValidationForProjectImpl? entitlementsValidationForProjectImpl;
        private static BinariesDidStartDownloadingImpl? binariesDidStartDownloadingImpl;
        private static BinaryShouldBeDeletedImpl? binaryShouldBeDeletedImpl;
        private static BinaryStatusChangedImpl? binaryStatusChangedImpl;
        private static BinaryDownloadDidErrorImpl? binaryDownloadDidErrorImpl;
        private static PostProcessBinaryModelImpl? postProcessBinaryModelImpl;
        private static BinariesDidStopDownloadingImpl? binariesDidStopDownloadingImpl;
        private static AggregateStatusChangedImpl? aggregateStatusChangedImpl;
        private static GzipDecompressImpl? gzipDecompressImpl;
        private static ViewableSyncGotEmptyHashDataImpl? viewableSyncGotEmptyHashDataImpl;
        private static readonly RunSyncTaskImpl runsSyncTaskImpl = RunSyncTaskImpl;
        private static KeyValueStoreInterop? keyValueStore;
        private static TracerInterop? tracerInterop;
        private static WebSocketClientInterop? webSocketClientInterop;
        private static ClientPushOperationDriverInterop? clientPushOperationDriverInterop;
        private static ISyncTaskRunner? syncTaskRunner;
        private static IViewableSyncAnalytics? viewableSyncAnalytics;
        internal static KotlinRef<CSharpInterop__Internal>? interop;
        private static IPathConfiguration? pathConfiguration;
        internal static bool setup = false;

        internal static IThreadDispatcher? ThreadDispatcher { get; private set; }

        public static Version? GalbeVanVersion { get; private set; }

        internal static void InitInterop(IPathConfiguration paths,
            INetworkInterop networkInterop,
            IGalbeVanDatabaseHelper dbHelper,
            IPushQueueInterfaceFactory pushQueueInterfaceFactory,
            IBinaryDownloadStatus binaryDownloadStatus,
            IKeyValueStore keyValueStore,
            ISyncTaskRunner syncTaskRunner,
            IThreadDispatcher threadDispatcher,
            Func<String> authTokenProvider,
            IWebSocketClientFactory webSocketClientFactory,
            IClientPushOperationDriver clientPushOperationDriver,
            IViewableSyncAnalytics viewableSyncAnalytics)
        {
            if (setup)
            {
                return;
            }

            Logger.LogInfo("Initializing PGF Interop");
            setup = true;
            ThreadDispatcher = threadDispatcher;
            pathConfiguration = paths;
            Native.keyValueStore = new KeyValueStoreInterop(keyValueStore);
            webSocketClientInterop = new WebSocketClientInterop(webSocketClientFactory);
            clientPushOperationDriverInterop = new ClientPushOperationDriverInterop(clientPushOperationDriver);
            Native.syncTaskRunner = syncTaskRunner;
            Native.viewableSyncAnalytics = viewableSyncAnalytics;
            viewableSyncGotEmptyHashDataImpl = viewableSyncAnalytics.GotEmptyHashData;

            var galbevanLib = FileVersionInfo.GetVersionInfo(paths.GalbeVanPath);
            GalbeVanVersion = new Version(galbevanLib.FileMajorPart, galbevanLib.FileMinorPart,
                galbevanLib.FileBuildPart, galbevanLib.FilePrivatePart);

            Directory.CreateDirectory(paths.FoundationDbDirectory);

            makeRequest = networkInterop.MakeRequestImpl;
            downloadAsset = networkInterop.DownloadAssetImpl;
            uploadRequest = networkInterop.UploadRequestImpl;
            isNetworkAvailableImpl = () => networkInterop.IsNetworkAvailable();
            getForgeEnvironmentImpl = () =>
            {
                using (var forgeEnv = networkInterop.CurrentEnvironment().ToNative())
                {
                    return forgeEnv.CreateStableRef();
                }
            };

            getForgeRegionImpl = () =>
            {
                using (var forgeRegion = networkInterop.CurrentRegion().ToNative())
                {
                    return forgeRegion.CreateStableRef();
                }
            };

            authTokenProviderImpl = () => authTokenProvider();

            gzipDecompressImpl = GzipDecompressImpl;

            SetupPushQueueInterfaceFactoryMethods(pushQueueInterfaceFactory);
            SetupBrdDelegateMethods(binaryDownloadStatus);

            var pg = galbevan.cSharpInterop;
            interop = pg.CSharpInterop(
                Marshal.GetFunctionPointerForDelegate(authTokenProviderImpl),
                Marshal.GetFunctionPointerForDelegate(logger),
                Marshal.GetFunctionPointerForDelegate(onCrash),
                Marshal.GetFunctionPointerForDelegate(makeRequest),
                Marshal.GetFunctionPointerForDelegate(downloadAsset),
                Marshal.GetFunctionPointerForDelegate(uploadRequest),
                Marshal.GetFunctionPointerForDelegate(runsSyncTaskImpl),
                Marshal.GetFunctionPointerForDelegate(isNetworkAvailableImpl),
                Marshal.GetFunctionPointerForDelegate(getForgeEnvironmentImpl),
                Marshal.GetFunctionPointerForDelegate(getForgeRegionImpl),
                Marshal.GetFunctionPointerForDelegate(eventListenerForProjectImpl),
                Marshal.GetFunctionPointerForDelegate(incrementProjectVersionImpl),
                Marshal.GetFunctionPointerForDelegate(entitlementsValidationForProjectImpl),
                Marshal.GetFunctionPointerForDelegate(binariesDidStartDownloadingImpl),
                Marshal.GetFunctionPointerForDelegate(binaryStatusChangedImpl),
                Marshal.GetFunctionPointerForDelegate(binaryDownloadDidErrorImpl),
                Marshal.GetFunctionPointerForDelegate(binaryShouldBeDeletedImpl),
                Marshal.GetFunctionPointerForDelegate(postProcessBinaryModelImpl),
                Marshal.GetFunctionPointerForDelegate(binariesDidStopDownloadingImpl),
                Marshal.GetFunctionPointerForDelegate(aggregateStatusChangedImpl),
                Marshal.GetFunctionPointerForDelegate(viewableSyncGotEmptyHashDataImpl),
                Marshal.GetFunctionPointerForDelegate(gzipDecompressImpl),
                Native.keyValueStore.interop.Ref,
                webSocketClientInterop.interop.Ref,
                clientPushOperationDriverInterop.interop.Ref
            ).Wrap();

            galbevan.SetCSharpInterop(interop.Ref);
            Interop = CSharpInterop.FromPinned(interop);

            prepareDbImpl = new PrepareProjectDb((projectUid) =>
            {
                var rootDbPath = paths.PgRootDbFile;
                var projectDbPath = String.IsNullOrEmpty(projectUid) ? null : paths.PgProjectDbFile(projectUid);
                dbHelper.EnsureUpToDate(projectUid);

                using (var migrationData = galbevan.sqldelight.appDBMigrationData.AppDBMigrationData(rootDbPath, projectDbPath).Wrap())
                {
                    return migrationData.CreateStableRef();
                }
            });

            Logger.LogInfo("PGF Interop Initialized");
        }

        public static CSharpTestInterop? TestInterop { get; private set; }
        internal static KotlinRef<TestCSharpTestInterop__Internal>? testInterop;
        private static ClientResponseIOInterop? clientResponseIOInterop;

        internal static void InitTestInterop(IClientResponseIO clientResponseIO)
        {
            Logger.LogInfo("Creating test interop");
            clientResponseIOInterop = new ClientResponseIOInterop(clientResponseIO);
            testInterop = galbevan.test.cSharpTestInterop.CSharpTestInterop(clientResponseIOInterop.interop.Ref).Wrap();
            galbevan.test.SetCSharpTestInterop(testInterop.Ref);
            TestInterop = CSharpTestInterop.FromPinned(testInterop);
            Logger.LogInfo("Test interop created");
        }

        /// <summary>
        /// Must be called after InitInterop.
        /// </summary>
        internal static void CreateGalbeVanContext(
            String featureFlags,
            String sheetTextSynonymsJson,
            string brdDownloadDirectoryPath)
        {
            Logger.LogInfo("Creating new instance of GalbeVanContext");
            var oldContext = GalbeVanContext;
            GalbeVanContext = GalbevanNamespace.CreateGalbeVan(
                pathConfiguration!.FoundationDbDirectory,
                Marshal.GetFunctionPointerForDelegate(prepareDbImpl!),
                featureFlags,
                sheetTextSynonymsJson,
                brdDownloadDirectoryPath
            );
            oldContext?.Dispose();
        }

        private static void SetupPushQueueInterfaceFactoryMethods(IPushQueueInterfaceFactory pushQueueInterfaceFactory)
        {
            var pushQueueInterfaceFactoryInterop = new PushQueueInterfaceFactoryInterop(pushQueueInterfaceFactory);
            eventListenerForProjectImpl = pushQueueInterfaceFactoryInterop.EventListenerForProjectImpl;
            incrementProjectVersionImpl = pushQueueInterfaceFactoryInterop.IncrementProjectVersionImpl;
            entitlementsValidationForProjectImpl = pushQueueInterfaceFactoryInterop.EntitlementsValidationForProjectImpl;
        }

        private static void SetupBrdDelegateMethods(IBinaryDownloadStatus binaryDownloadStatus)
        {
            var binaryDownloadStatusInterop = new BinaryDownloadStatusInterop(binaryDownloadStatus);
            binariesDidStartDownloadingImpl = binaryDownloadStatusInterop.BinariesDidStartDownloading;
            binaryStatusChangedImpl = binaryDownloadStatusInterop.BinaryStatusChanged;
            binaryDownloadDidErrorImpl = binaryDownloadStatusInterop.BinaryDownloadDidError;
            binaryShouldBeDeletedImpl = binaryDownloadStatusInterop.BinaryShouldBeDeleted;
            postProcessBinaryModelImpl = binaryDownloadStatusInterop.PostProcessBinary;
            binariesDidStopDownloadingImpl = binaryDownloadStatusInterop.BinariesDidStopDownloading;
            aggregateStatusChangedImpl = binaryDownloadStatusInterop.AggregateStatusChanged;
        }

        internal static Boolean DeleteAllDatabases()
        {
            if (setup == false)
            {
                throw new NotInitializedException();
            }

            return GalbevanNamespace.DeleteAllProjectContexts(GalbeVanContext!) &&
                   GalbevanNamespace.DeleteGlobalDatabase(GalbeVanContext!);
        }

        internal static void TearDown()
        {
            if (setup)
            {
                Logger.LogInfo("Tearing down PGF Interop");
                GalbeVanContext!.UnregisterWindowsLogger();
                keyValueStore!.Dispose();
                tracerInterop?.Dispose();
                webSocketClientInterop!.Dispose();
                clientPushOperationDriverInterop!.Dispose();
                clientResponseIOInterop?.Dispose();
                GalbeVanContext!.Dispose();
                interop!.Dispose();
                Interop!.Dispose();
                testInterop?.Dispose();
                TestInterop?.Dispose();
                galbevan.CleanupCSharpInterop();

                GalbeVanContext = null;
                setup = false;
                Logger.LogInfo("PGF Interop teardown complete.");
            }
        }

        /// <summary>
        /// Used in case the same sync task is sent to native more than once.
        /// This can occur if RunAPI.Sync is called twice before the first sync
        /// finishes, or alternatively if the app is killed in the middle of
        /// a sync and a sync is restarted before completion.
        /// </summary>
        private static readonly Dictionary<String, Task<bool>> syncTasks = new Dictionary<string, Task<bool>>();
        private static readonly object syncTaskLock = new object();

        internal static async Task<IObservable<ProjectSyncState>> ProjectSync(
            string syncUniqueId,
            string projectUid,
            SyncOption option,
            bool onDevice,
            CancellationToken cancellationToken,
            Action<WindowsDownloadTaskState>? downloadTaskStateCallback)
        {
            var syncComplete = new TaskCompletionSource<bool>();

            Task<bool>? startTask = null;

            // Retrieve the last sync task for this project. Once we get the existing task we don't care about the lock anymore.
            lock (syncTaskLock)
            {
                if (syncTasks.ContainsKey(projectUid))
                {
                    startTask = syncTasks[projectUid];
                    Logger.LogInfo($"Found a pre-existing sync task Id: {startTask.Id} Completed: {startTask.IsCompleted}");
                }
                syncTasks[projectUid] = syncComplete.Task;
            }

            // If there is a pre-existing sync task lets wait for the previous one to complete
            if (startTask != null) await startTask;

            IObservable<ProjectSyncState> statuses;
            try
            {
                syncTaskRunner!.SyncStarting(syncUniqueId, projectUid, cancellationToken);
                statuses = StartSyncAndWatchStatus(syncUniqueId, projectUid, option, onDevice, cancellationToken, downloadTaskStateCallback);
            }
            catch
            {
                syncComplete.TrySetResult(false);
                throw;
            }

            statuses.FirstAsync(currentState => ProjectSyncState.TerminalStates.HasFlag(currentState))
                .Take(1)
                .Subscribe(status =>
                {
                    syncComplete.SetResult(status == ProjectSyncState.Complete
                                           || status == ProjectSyncState.CompleteWithError);
                    syncTaskRunner.SyncCompleted(syncUniqueId);
                });

            return statuses;
        }

        private static IObservable<ProjectSyncState> StartSyncAndWatchStatus(string syncUniqueId, string projectUid, SyncOption option, bool onDevice, CancellationToken cancellationToken, Action<WindowsDownloadTaskState>? downloadTaskStateCallback)
        {
            if (setup == false)
            {
                throw new NotInitializedException();
            }

            var disposables = new CompositeDisposable();
            var subject = new ReplaySubject<ProjectSyncState>();

            GCHandle subjectHandle = GCHandle.Alloc(subject);

            ProjectSyncStatusCallback statusUpdated = (statusStableRef) =>
            {
                using var projectSyncStatusNative = new SyncProjectProjectSyncStatus__Internal { pinned = NativeMethods.GetPinnedFromStableRef(statusStableRef) }.Wrap();
                ProjectSyncState currentState;
                var projectSync_projectSyncStatus = galbevan.sync.project.projectSyncStatus;
                if (Lib.instance.IsInstance(projectSyncStatusNative.Pinned, projectSync_projectSyncStatus.ready.Type()))
                {
                    Logger.LogInfo("KN Sync: Ready");
                    currentState = ProjectSyncState.Ready;
                }
                else if (Lib.instance.IsInstance(projectSyncStatusNative.Pinned, projectSync_projectSyncStatus.syncing.started.Type()))
                {
                    Logger.LogInfo("KN Sync: Started");
                    currentState = ProjectSyncState.Started;
                }
                else if (Lib.instance.IsInstance(projectSyncStatusNative.Pinned, projectSync_projectSyncStatus.syncing.blocking.Type()))
                {
                    // We don't need a log for blocking sync, it always happens too frequently.
                    currentState = ProjectSyncState.RunningBlocking;
                }
                else if (Lib.instance.IsInstance(projectSyncStatusNative.Pinned, projectSync_projectSyncStatus.syncing.nonBlocking.Type()))
                {
                    // We don't need a log for non-blocking sync, it always happens too frequently.
                    currentState = ProjectSyncState.RunningNonBlocking;
                }
                else if (Lib.instance.IsInstance(projectSyncStatusNative.Pinned, projectSync_projectSyncStatus.complete.Type()))
                {
                    using var complete = new SyncProjectProjectSyncStatusComplete__Internal { pinned = projectSyncStatusNative.CreateNewRef() }.Wrap();
                    using var errorsList = projectSync_projectSyncStatus.complete.Get_Errors(complete.Ref).Wrap();
                    using var errorsKList = Lib.instance.kotlin.root.anyList.AnyList(errorsList.Ref).Wrap();
                    var errorCount = Lib.instance.kotlin.root.anyList.Get_Size(errorsKList.Ref);
                    if (errorCount > 0 && projectSync_projectSyncStatus.complete.Get_HasFatalError(complete.Ref))
                    {
                        Logger.LogInfo("KN Sync: Completed with fatal error");
                        currentState = ProjectSyncState.FatalError;
                    }
                    else if (errorCount > 0)
                    {
                        Logger.LogInfo("KN Sync: Complete with errors");
                        currentState = ProjectSyncState.CompleteWithError;
                    }
                    else
                    {
                        Logger.LogInfo("KN Sync: Complete Success");
                        currentState = ProjectSyncState.Complete;
                    }
                }
                else if (Lib.instance.IsInstance(projectSyncStatusNative.Pinned, projectSync_projectSyncStatus.canceled.Type()))
                {
                    Logger.LogInfo("KN Sync: Canceled");
                    currentState = ProjectSyncState.Canceled;
                }
                else
                {
                    Logger.LogInfo("KN Sync: Unknown Status");
                    currentState = ProjectSyncState.CompleteWithError;
                }

                subject.OnNext(currentState);
                if (ProjectSyncState.TerminalStates.HasFlag(currentState))
                {
                    subject.OnCompleted();
                }
            };
            GCHandle statusUpdatedHandle = GCHandle.Alloc(statusUpdated);

            DownloadTaskSateCallback downloadTaskStateImpl = (stableRef) =>
            {
                using var downloadTaskStateNative = new WindowsDownloadTaskState(new WindowsDownloadTaskState__Internal { pinned = NativeMethods.GetPinnedFromStableRef(stableRef) });
                downloadTaskStateCallback?.Invoke(downloadTaskStateNative);
            };
            GCHandle downloadTaskStateHandle = GCHandle.Alloc(downloadTaskStateImpl);

            var projectUidNative = new ProjectUid(projectUid).AddTo(disposables);
            var projectContext = GalbeVanContext!.ProjectContext(projectUidNative).AddTo(disposables);

            var registration = default(CancellationTokenRegistration);
            var terminalReached = false;

            new ActionDisposable(() =>
            {
                registration.Dispose();
                if (!terminalReached) subject.OnNext(ProjectSyncState.Canceled);
                subjectHandle.Free();
                statusUpdatedHandle.Free();
                downloadTaskStateHandle.Free();
            }).AddTo(disposables);

            subject.FirstAsync(currentState => ProjectSyncState.TerminalStates.HasFlag(currentState))
                .Take(1)
                .Subscribe(status =>
                {
                    terminalReached = true;
                    disposables.Dispose();
                });

            projectContext.StartProjectSync(
                syncUniqueId,
                option,
                GalbeVanContext!.GlobalContext,
                onDevice,
                Marshal.GetFunctionPointerForDelegate(statusUpdated),
                Marshal.GetFunctionPointerForDelegate(downloadTaskStateImpl)
            );

            // Registered after the start, as a token already cancelled runs the callback at once.
            // A sync that has ended by then (the core may report the end during the start) has
            // freed its context already.
            registration = cancellationToken.Register(() =>
            {
                if (terminalReached) return;
                Logger.LogInfo("Sync cancelled because of cancellationToken");
                projectContext.ProjectSync.CancelBlocking();
                disposables.Dispose();
            });

            return subject;
        }


        internal static IntPtr RunSyncTaskImpl(string syncUniqueId, string projectUid, IntPtr downloadTaskStableRef, RunSyncTaskComplete completion, IntPtr nativeCompletion)
        {
            DownloadTask downloadType;
            using (var downloadTaskKRef = new SyncProjectDownloadTask__Internal { pinned = NativeMethods.GetPinnedFromStableRef(downloadTaskStableRef) }.Wrap())
            {
                downloadType = EnumConverters.ToManaged(downloadTaskKRef.Ref);
                Logger.LogInfo($"Starting {downloadType.ToString()}");
            }
            syncTaskRunner!.Run(syncUniqueId, projectUid, downloadType)
                .ContinueWith((task) =>
                {
                    var exceptions = syncTaskRunner!.GetExceptions(syncUniqueId, downloadType);
                    string? faultedDescription = null;
                    if (task.IsFaulted)
                    {
                        faultedDescription = task.Exception!.ToString();
                    }
                    else if ((exceptions?.Length ?? 0) > 0)
                    {
                        faultedDescription = String.Join($"{Environment.NewLine}-----{Environment.NewLine}", exceptions!.Select(x => x.ToString()));
                    }
                    else if (task.IsCanceled)
                    {
                        faultedDescription = "Canceled";
                    }
                    completion(nativeCompletion, faultedDescription, downloadTaskStableRef);

                    Logger.LogInfo($"Completed {downloadType} {faultedDescription}");
                });

            // We ignore cancellation for now
            using (var kRef = galbevan.CreateSyncTaskCancellableForReturn(Marshal.GetFunctionPointerForDelegate(cancelRequest)).Wrap())
            {
                return kRef.CreateStableRef();
            }
        }

        private static CancelRequest cancelRequest = CancelRequestImpl;
        private static void CancelRequestImpl()
        {
        }

        private static void LoggerImpl(IntPtr levelStableRef, String text)
        {
            if (setup == false)
            {
                throw new NotInitializedException();
            }
            using var logLevelRef = new LogLevel__Internal { pinned = NativeMethods.GetPinnedFromStableRef(levelStableRef) }.Wrap();
            var logLevel = EnumConverters.ToManaged(logLevelRef.Ref);
            var logAction = logLevel switch
            {
                LogLevel.Verbose => (Action<String>)Logger.LogVerbose,
                LogLevel.Perf => Logger.LogPerf,
                LogLevel.Debug => Logger.LogInfo,
                LogLevel.Info => Logger.LogInfo,
                LogLevel.Warn => Logger.LogWarning,
                LogLevel.Error => Logger.LogError,
                _ => Logger.LogInfo,
            };
            logAction("[Kotlin Native] " + text);
        }

        private static void OnCrashImpl(String text, String stackTrace)
        {
            Logger.LogError("[Kotlin Native] " + text + "\nKotlin Stack:\n" + stackTrace);
            throw new KotlinNativeException(text, stackTrace);
        }

        private static IntPtr GzipDecompressImpl(IntPtr data, Int32 length)
        {
            var bytes = new Byte[length];
            Marshal.Copy(data, bytes, 0, length);
            try
            {
                Byte[] decompressedBytes;
                using (var ms = new MemoryStream(bytes))
                using (var gz = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionMode.Decompress))
                using (var decompressedMs = new MemoryStream())
                {
                    gz.CopyTo(decompressedMs);
                    decompressedBytes = decompressedMs.ToArray();
                }

                IntPtr returnStableRef = IntPtr.Zero;
                decompressedBytes.WithFixedPointer(pointer =>
                {
                    using (var arrRef = Interop!.CreateByteArray(pointer, decompressedBytes.Length))
                    {
                        returnStableRef = arrRef.CreateStableRef();
                    }
                });

                return returnStableRef;
            }
            catch (Exception e)
            {
                Logger.LogError("Gzip decompression failed", e);
                return IntPtr.Zero;
            }
        }
    }
}
