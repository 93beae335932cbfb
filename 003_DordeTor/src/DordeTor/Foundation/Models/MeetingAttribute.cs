namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Title is 0 and the default; None is last at 4.
    /// </summary>
    public enum MeetingAttribute
    {
        Title,
        Location,
        Status,
        Date,
        None
    }
}
