namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Active is 0 and the default; Deleted is last at 2.
    /// </summary>
    public enum TaskRootCauseStatus
    {
        Active,
        Inactive,
        Deleted
    }
}
