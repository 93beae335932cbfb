namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Twenty values: Unknown at zero, so a default value reads as Unknown, then nineteen issue
    /// attributes from Title through Watchers.
    /// </summary>
    public enum GGIssueAttribute
    {
        Unknown,
        Title,
        Description,
        IssueCategory,
        IssueType,
        Status,
        AssignedTo,
        AssignedToType,
        StartDate,
        DueDate,
        Published,
        LocationUid,
        LocationDetails,
        Placement,
        Links,
        OwnerUid,
        RootCauseUid,
        OfficialResponse,
        CustomAttributes,
        Watchers
    }
}
