namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Importance is 0 and the default; DueDate is last at 5.
    /// </summary>
    public enum RfiSortType
    {
        Importance,
        Id,
        Status,
        Title,
        BallInCourt,
        DueDate
    }
}
