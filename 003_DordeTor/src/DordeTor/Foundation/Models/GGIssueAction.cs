namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Eight issue action kinds; Unknown is zero, so default(GGIssueAction) reads as Unknown.
    /// </summary>
    public enum GGIssueAction
    {
        Unknown,
        AddComment,
        AddAttachment,
        AssignAll,
        AssignSameCompany,
        ClearAssignee,
        RemoveAttachment,
        Delete
    }
}
