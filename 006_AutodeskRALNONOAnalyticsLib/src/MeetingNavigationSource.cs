using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
 /// <summary>
 /// Source of navigation into a single meeting. The follow-up list is tracked separately from the
 /// main list.
 /// </summary>
 public enum MeetingNavigationSource
    {
        /// <summary>
        /// The meeting list navigation source has value of "meeting_list".
        /// </summary>
        [EnumMember(Value = "meeting_list")]MeetingList,

        /// <summary>
        /// The meeting follow up list navigation source has the value of "meeting_follow_up_list"
        /// </summary>
        [EnumMember(Value = "meeting_follow_up_list")]MeetingFollowUpList,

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
