namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Open is 0 and the default; Ongoing is 2.
    /// </summary>
    public enum MeetingItemStatus
    {
        Open, Closed, Ongoing
    }
}
