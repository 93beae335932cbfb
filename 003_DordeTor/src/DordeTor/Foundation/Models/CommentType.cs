namespace DordeTor.Foundation.Models
{
    public enum CommentType
    {
        Project,
        Task,
        Sheet,
        Rfi,
        Unknown,
        GgIssue,
        // Comments on photos; the native core sends none yet.
        Photo
    }
}
