namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// StartingTime is 0 and the default; LastInSeries is 2.
    /// </summary>
    public enum MeetingFilterType
    {
        StartingTime, Status, LastInSeries
    }
}
