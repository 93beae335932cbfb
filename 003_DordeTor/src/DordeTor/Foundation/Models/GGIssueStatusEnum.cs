namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Four issue statuses, Open through Closed, after Unknown, the default zero value.
    /// </summary>
    public enum GGIssueStatusEnum
    {
        Unknown,
        Open,
        InReview,
        Pending,
        Closed
    }
}
