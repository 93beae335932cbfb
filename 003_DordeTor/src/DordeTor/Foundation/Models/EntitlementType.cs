namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Names fourteen entitlement kinds, Assets through Models, numbered from zero in declared
    /// order.
    /// </summary>
    public enum EntitlementType
    {
        Assets,
        Documents,
        Forms,
        Meetings,
        Issues,
        Home,
        Photos,
        Progress,
        Rfi,
        Sheets,
        Submittals,
        Team,
        Schedule,
        Models
    }
}
