/*
 * Twenty sync services, Admin through Submittals. Values follow declaration order, so inserting
 * one renumbers every later member.
 */
namespace DordeTor.Foundation.Models
{
    public enum BuildBESyncService
    {
        Admin,
        Assets,
        Av2,
        Cacahuete,
        Capi,
        Comments,
        Docs,
        Forms,
        Issues,
        Meetings,
        MobileFlags,
        Models,
        Photos,
        ProgressTracking,
        Relationships,
        Rfis,
        Schedule,
        SheetText,
        Sheets,
        Submittals
    }
}
