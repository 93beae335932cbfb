namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Enum with one member, Edit, which is 0 and the default.
    /// </summary>
    public enum MeetingPermittedActions
    {
        Edit
    }
}
