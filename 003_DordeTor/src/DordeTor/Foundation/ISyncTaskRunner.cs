using System;
using System.Threading;
using System.Threading.Tasks;
using DordeTor.Foundation.Exceptions;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation
{
    /// <summary>
    /// Runs the host's part of each download task of a sync and keeps the errors it met.
    /// </summary>
    public interface ISyncTaskRunner
    {
        void SyncStarting(string syncUniqueId, string projectUid, CancellationToken cancellationToken);

        void SyncCompleted(string syncUniqueId);

        Task Run(string syncUniqueId, string projectUid, DownloadTask task);

        Exception[] GetExceptions(string syncUniqueId, DownloadTask? task);

        KotlinSyncException GetSyncException(string syncUniqueId);
    }
}
