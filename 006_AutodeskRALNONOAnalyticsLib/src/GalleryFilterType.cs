using System.Runtime.Serialization;

namespace Autodesk.RALNONO.AnalyticsLib
{
    /// <summary>
    /// Photo gallery filter names. DateTaken, DateAdded and Title share their text with
    /// GallerySortType, so reports cannot tell sort from filter by the value alone.
    /// </summary>
    public enum GalleryFilterType
    {
        /// <summary>
        /// The DateTaken filter type has a value of "date_taken".
        /// </summary>
        [EnumMember(Value = "date_taken")]DateTaken,

        /// <summary>
        /// The DateAdded filter type has a value of "date_added".
        /// </summary>
        [EnumMember(Value = "date_added")]DateAdded,

        /// <summary>
        /// The PhotoType filter type has a value of "photo_type".
        /// </summary>
        [EnumMember(Value = "photo_type")]PhotoType,

        /// <summary>
        /// The AddedBy filter type has a value of "added_by".
        /// </summary>
        [EnumMember(Value = "added_by")]AddedBy,

        /// <summary>
        /// The Sheet filter type has a value of "sheet".
        /// </summary>
        [EnumMember(Value = "sheet")]Sheet,

        /// <summary>
        /// The Title filter type has a value of "title".
        /// </summary>
        [EnumMember(Value = "title")]Title,

        /// <summary>
        /// The IsReference filter type has a value of "is_reference".
        /// </summary>
        [EnumMember(Value = "is_reference")]IsReference,

        /// <summary>
        /// The Tags filter type has a value of "tags".
        /// </summary>
        [EnumMember(Value = "tags")]Tags,

        /// <summary>
        /// The ReferencedFrom filter type has a value of "referenced_from".
        /// </summary>
        [EnumMember(Value = "referenced_from")]ReferencedFrom
    }
}
