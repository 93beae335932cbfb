/*
 * Syncs the project list, yielding an int, and cancels sync, returning an IDisposable.
 */
using System;
using System.Threading.Tasks;

namespace DordeTor.Library.Sync
{
    public interface IProjectListSyncManager
    {
        Task<int> SyncProjectListAsync(int timeout = -1);
        Task<IDisposable> CancelSyncAndDisable();
    }
}
