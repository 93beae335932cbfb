namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Build is 0 and the default; Unknown is last at 2.
    /// </summary>
    public enum LicenseCategory
    {
        Build,
        Collaborate,
        Unknown
    }
}
