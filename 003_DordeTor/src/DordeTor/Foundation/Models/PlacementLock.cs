namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Unlocked is 0, so a default value is Unlocked.
    /// </summary>
    public enum PlacementLock
    {
        Unlocked,
        Readonly
    }
}
