namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Member is 0, so a default value is Member.
    /// </summary>
    public enum ParticipantType
    {
        Member,
        NonMember
    }
}
