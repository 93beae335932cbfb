/*
 * Represents a download sync state whose IsComplete is always true.
 */
namespace DordeTor.Library.Sync
{
    public class CompleteDownloadSyncState : ISyncDownloadState
    {
        public bool IsComplete => true;
    }
}
