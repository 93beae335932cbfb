namespace DordeTor.Foundation.Models
{
    public enum BinaryDownloadStatus
    {
        Pending,
        Downloading,
        Failed,
        Success,
        Canceled,
        Missing,
        Postprocessing,
        Disabled,
        PermanentlyFailed
    }
}
