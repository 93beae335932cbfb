using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
/// <summary>
/// Meeting list filters. "last_in_series" and "my_action_items" are toggles, not field names.
/// </summary>
public enum MeetingFilterAttribute
    {
        /// <summary>
        /// The status filter attribute has the value of "status".
        /// </summary>
        [EnumMember(Value = "status")]Status,

        /// <summary>
        /// The date filter attribute has the value of "date".
        /// </summary>
        [EnumMember(Value = "date")]Date,

        /// <summary>
        /// The last in series filter attribute has the value of "last_in_series".
        /// </summary>
        [EnumMember(Value = "last_in_series")]LastInSeries,

        /// <summary>
        /// The my action items filter attribute has the value of "my_action_items".
        /// </summary>
        [EnumMember(Value = "my_action_items")]MyActionItems
    }
}
