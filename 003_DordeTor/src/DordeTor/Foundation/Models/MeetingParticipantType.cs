namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Organizer is 0, so a default value is Organizer.
    /// </summary>
    public enum MeetingParticipantType
    {
        Organizer,
        Invitee
    }
}
