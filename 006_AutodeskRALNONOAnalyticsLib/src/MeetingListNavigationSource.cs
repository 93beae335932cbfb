using System.Runtime.Serialization;

namespace Autodesk.RALNONO.AnalyticsLib
{
/// <summary>
/// Source of navigation into the meeting list. This is distinct from MeetingNavigationSource, which
/// covers navigation into a meeting.
/// </summary>
public enum MeetingListNavigationSource
    {
        /// <summary>
        /// The meeting navigation source has a value of "meeting".
        /// </summary>
        [EnumMember(Value = "meeting")]Meeting,

        /// <summary>
        /// The rfi navigation source has the value of "rfi".
        /// </summary>
        [EnumMember(Value = "rfi")]Rfi,

        /// <summary>
        /// The issue navigation source has the value of "issue".
        /// </summary>
        [EnumMember(Value = "issue")]Issue
    }
}
