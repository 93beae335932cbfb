namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Enum with one member, StartDate, which is 0 and the default.
    /// </summary>
    public enum ScheduleActivitySortType
    {
        StartDate
    }
}
