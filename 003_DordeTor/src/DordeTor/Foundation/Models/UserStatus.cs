namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Active is 0 and the default; Unknown is last at 3.
    /// </summary>
    public enum UserStatus
    {
        Active,
        Pending,
        Disabled,
        Unknown
    }
}
