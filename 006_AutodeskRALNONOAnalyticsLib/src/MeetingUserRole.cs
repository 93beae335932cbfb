using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
/// <summary>
/// The user's role in the meeting being tracked.
/// </summary>
public enum MeetingUserRole
    {
        /// <summary>
        /// The organizer user role has the value of "organizer".
        /// </summary>
        [EnumMember(Value = "organizer")]Organizer,

        /// <summary>
        /// The invitee user role has the value of "invitee".
        /// </summary>
        [EnumMember(Value = "invitee")]Invitee,

        /// <summary>
        /// The project admin user role has the value of "project_admin".
        /// </summary>
        [EnumMember(Value = "project_admin")]ProjectAdmin
    }
}
