using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
/// <summary>
/// Meeting phase reported with meeting events.
/// </summary>
public enum MeetingStatus
    {
        /// <summary>
        /// The agenda meeting status has the value of "agenda".
        /// </summary>
        [EnumMember(Value = "agenda")]Agenda,

        /// <summary>
        /// The minutes meeting status has the value of "minutes".
        /// </summary>
        [EnumMember(Value = "minutes")]Minutes
    }
}
