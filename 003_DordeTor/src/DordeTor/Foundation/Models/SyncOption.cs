namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Full is 0 and the default; SyncStatus is last at 3.
    /// </summary>
    public enum SyncOption
    {
        Full, Background, BackgroundRelationships, SyncStatus
    }
}
