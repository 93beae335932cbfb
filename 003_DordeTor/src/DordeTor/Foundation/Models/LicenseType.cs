namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// None is 0, so a default LicenseType is None; Unknown is 4.
    /// </summary>
    public enum LicenseType
    {
        None,
        Temp,
        Trial,
        Paid,
        Unknown    // catch-all
    }
}
