using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
/// <summary>
/// Meeting list sort keys.
/// </summary>
public enum MeetingSortAttribute
    {
        /// <summary>
        /// The title sort attribute has the value of "title".
        /// </summary>
        [EnumMember(Value = "title")]Title,

        /// <summary>
        /// The date sort attribute has the value of "date".
        /// </summary>
        [EnumMember(Value = "date")]Date,

        /// <summary>
        /// The location sort attribute has the value of "location".
        /// </summary>
        [EnumMember(Value = "location")]Location,

        /// <summary>
        /// The status sort attribute has the value of "status".
        /// </summary>
        [EnumMember(Value = "status")]Status
    }
}
