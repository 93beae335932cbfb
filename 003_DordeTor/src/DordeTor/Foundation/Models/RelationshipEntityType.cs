namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// The type of an entity in the context of a relationship.
    /// </summary>
    public enum RelationshipEntityType
    {
        /// <summary>
        /// Form is the default value 0. Unknown is last, so new entity types inserted before it
        /// shift Unknown's integer value. Treat Unknown as unrelated to every other member.
        /// </summary>
        Form,
        FormField,
        FormTemplate,
        Asset,
        AssetCategory,
        Checklist,
        Issue,
        Photo,
        DocumentVersion,
        DocumentLineage,
        Rfi,
        Submittal,
        Pco,
        Markup,
        Meeting,
        MeetingItem,
        SheetLineage,

        // This is a catch-all value, in case we observe new domains in the future and they break old
        // versions of the app. Client-side code should treat this as a placeholder domain that
        // has no relationship with any of the domains declared elsewhere in this file.
        Unknown
    }
}
