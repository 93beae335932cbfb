namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Manager is 0 and the default; None is last at 4.
    /// </summary>
    public enum RfiAnalyticsRole
    {
        Manager,
        Admin,
        Creator,
        Revierwer,
        None
    }
}
