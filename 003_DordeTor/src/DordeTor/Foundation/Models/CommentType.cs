namespace DordeTor.Foundation.Models
{
    public enum CommentType
    {
        Project,
        Task,
        Sheet,
        Rfi,
        Unknown,
        GgIssue
    }
}
