namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Newer is 0, so a default direction is Newer.
    /// </summary>
    public enum SheetHistoryDirection
    {
        Newer,
        Older
    }
}
