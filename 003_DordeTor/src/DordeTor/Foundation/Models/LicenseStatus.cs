namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Active is 0 and the default; Unknown is last at 7.
    /// </summary>
    public enum LicenseStatus
    {
        Active,
        Expiring,
        Expired,
        GracePeriod,
        ExportControl,
        Missing,
        ExceededLimit,
        Unknown
    }
}
