namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// TakenOnDate is 0 and the default; Title is last at 2.
    /// </summary>
    public enum SortType
    {
        TakenOnDate, AddedOnDate, Title
    }
}
