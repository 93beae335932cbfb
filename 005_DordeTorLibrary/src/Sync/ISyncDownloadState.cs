/*
 * Reports whether a sync download has completed.
 */
namespace DordeTor.Library.Sync
{
    public interface ISyncDownloadState
    {
        bool IsComplete { get; }
    }
}
