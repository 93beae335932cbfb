namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Agenda is 0, so a default value is Agenda.
    /// </summary>
    public enum MeetingStatus
    {
        Agenda,
        Minutes
    }
}
