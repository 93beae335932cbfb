namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// The domain (ecosystem) in which a relationship lives.
    /// </summary>
    public enum RelationshipDomain
    {
        /// <summary>
        /// Forms is the default value 0, and Unknown is last. New domains must be inserted before
        /// Unknown, or Unknown's number changes.
        /// </summary>
        Forms,
        Assets,
        Checklists,
        Issues,
        Photos,
        Documents,
        Rfis,
        Submittals,
        Cost,
        Markups,
        MeetingMinutes,
        Sheets,

        // This is a catch-all value, in case we observe new domains in the future and they break old
        // versions of the app. Client-side code should treat this as a placeholder domain that
        // has no relationship with any of the domains declared elsewhere in this file.
        Unknown
    }
}
