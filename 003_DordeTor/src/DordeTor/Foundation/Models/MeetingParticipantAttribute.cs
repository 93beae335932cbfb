namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Status is 0 and the default value; None is 1.
    /// </summary>
    public enum MeetingParticipantAttribute
    {
        Status,
        None
    }
}
