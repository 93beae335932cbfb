namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// User is 0 and the default; Unknown is last at 3.
    /// </summary>
    public enum UserType
    {
        User,
        Company,
        Role,
        Unknown
    }
}
