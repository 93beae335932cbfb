/*
 * States a download passes through; Pending is 0 and therefore the default.
 */
namespace DordeTor.Library.Network {
    public enum DownloadStatus {
        Pending,
        Started,
        Completed,
        Cancelled,
        Failed,
        FailedTooLarge,
        NotRequired
    }
}
