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
        PermanentlyFailed,
        // A status the managed side cannot classify; it never crosses to the native core.
        Unknown
    }
}
