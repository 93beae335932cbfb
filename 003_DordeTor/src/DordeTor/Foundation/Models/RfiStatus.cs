namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Statuses numbered in order: Draft is 0 and the default, Closed is 11, Void is last at 12.
    /// </summary>
    public enum RfiStatus
    {
        Draft,
        Submitted,
        Open,
        Openrev1,
        Openrev2,
        Answered,
        Answeredrev1,
        Answeredmanager,
        Rejected,
        Rejectedrev1,
        Rejectedmanager,
        Closed,
        Void
    }
}
