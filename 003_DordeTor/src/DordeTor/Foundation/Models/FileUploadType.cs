namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Chooses between two file upload kinds: MultipartStream and OSSResumable.
    /// </summary>
    public enum FileUploadType
    {
        MultipartStream,
        OSSResumable
    }
}
