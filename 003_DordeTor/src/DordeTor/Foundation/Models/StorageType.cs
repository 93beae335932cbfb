namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Different locations the embedded application can have its data stored.
    /// </summary>
    public enum StorageType
    {
        /// <summary>
        /// Internal is the default value 0.
        /// </summary>
        Internal, External
    }
}
