using System.Runtime.Serialization;

namespace Autodesk.RALNONO.AnalyticsLib
{
    /// <summary>
    /// Gallery sort keys. This is a subset of the filter vocabulary's values.
    /// </summary>
    public enum GallerySortType
    {
        /// <summary>
        /// The DateTaken sort type has a value of "date_taken".
        /// </summary>
        [EnumMember(Value = "date_taken")]DateTaken,

    	/// <summary>
        /// The DateAdded sort type has a value of "date_added".
        /// </summary>
        [EnumMember(Value = "date_added")]DateAdded,

        /// <summary>
        /// The Title sort type has a value of "title".
        /// </summary>
        [EnumMember(Value = "title")]Title
    }
}
