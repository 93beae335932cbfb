namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// StartingTime is 0 and the default; Status is 2.
    /// </summary>
    public enum MeetingSortType
    {
        StartingTime,
        Title,
        Status
    }
}
