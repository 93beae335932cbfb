/*
 * Entry points into the native core: create its context or init interop from paths and an
 * auth-token provider, run project syncs, tear down, and delete all databases.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;

namespace DordeTor.Foundation
{
    /// <summary>
    /// Starts the native core and runs project syncs; GalbeVan is the real one, MockGalbeVan the test one.
    /// </summary>
    public interface IGalbeVan
    {
        void CreateGalbeVanContext(IPathConfiguration paths, string featureFlags, Func<string> authTokenProvider, string sheetTextSynonymsJson);

        void InitInterop(IPathConfiguration paths, Func<string> authTokenProvider);

        void TearDown();

        /// <summary>
        /// The async form yields the sync's unique id with an observable of its states, while
        /// ProjectSyncBlocking returns only a Task.
        /// </summary>
        Task<(string syncUniqueId, IObservable<ProjectSyncState> observable)> ProjectSync(string projectUid, SyncOption option, bool onDevice, CancellationToken cancellationToken, Action<WindowsDownloadTaskState> downloadTaskStateCallback);

        Task ProjectSyncBlocking(string projectUid, SyncOption option, bool onDevice, CancellationToken token, Action<WindowsDownloadTaskState> downloadTaskStateCallback = null);

        bool DeleteAllDatabases();
    }
}
