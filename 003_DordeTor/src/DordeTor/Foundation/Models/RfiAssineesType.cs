namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// User is 0 and the default; Role is last at 2.
    /// </summary>
    public enum RfiAssineesType
    {
        User,
        Company,
        Role
    }
}
