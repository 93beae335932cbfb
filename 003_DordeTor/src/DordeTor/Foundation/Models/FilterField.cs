namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Lists ten filter field names, Id through CreatedAt, numbered zero to nine.
    /// </summary>
    public enum FilterField
    {
        Id,
        IssueCategoryId,
        IssueTypeId,
        Status,
        Location,
        RootCause,
        StartDate,
        DueDate,
        AssignedToUid,
        CreatedAt
    }
}
