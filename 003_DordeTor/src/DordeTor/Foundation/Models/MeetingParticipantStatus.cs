namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Present is 0, so a default value is Present.
    /// </summary>
    public enum MeetingParticipantStatus
    {
        Present,
        Missing
    }
}
