using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
/// <summary>
/// Meeting fields whose edits are reported. Date and time are reported as separate values.
/// </summary>
public enum MeetingEditAttribute
    {
        /// <summary>
        /// The title meeting edit attribute has the value of "title".
        /// </summary>
        [EnumMember(Value = "title")]Title,

        /// <summary>
        /// The location meeting edit attribute has the value of "location".
        /// </summary>
        [EnumMember(Value = "location")]Location,
        
        /// <summary>
        /// The date meeting edit attribute has the value of "date".
        /// </summary>
        [EnumMember(Value = "date")]Date,

        /// <summary>
        /// The time meeting edit attribute has the value of "time".
        /// </summary>
        [EnumMember(Value = "time")]Time,
        
        /// <summary>
        /// The description meeting edit attribute has the value of "description".
        /// </summary>
        [EnumMember(Value = "description")]Description,

        /// <summary>
        /// The summary meeting edit attribute has the value of "summary".
        /// </summary>
        [EnumMember(Value = "summary")]Summary,

        /// <summary>
        /// The video conference link meeting edit attribute has the value of "video_conference_link".
        /// </summary>
        [EnumMember(Value = "video_conference_link")]VideoConferenceLink
    }
}
