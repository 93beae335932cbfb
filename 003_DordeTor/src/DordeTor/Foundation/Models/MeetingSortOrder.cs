namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Asc is 0, so a default sort order is Asc.
    /// </summary>
    public enum MeetingSortOrder
    {
        Asc,
        Desc
    }
}
