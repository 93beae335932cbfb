/*
 * Download priority levels numbered 1 to 3, so default(DownloadPriority) is 0, not a named level.
 */
namespace DordeTor.Library.Network {
    public enum DownloadPriority {
        Normal = 1,
        High = 2,
        Highest = 3
    }
}
