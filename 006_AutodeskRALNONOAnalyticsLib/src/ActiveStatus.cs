using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
/// <summary>
/// Strings here are analytics values. Renaming a member is harmless, but changing a Value changes
/// the reported data.
/// </summary>
public enum ActiveStatus
    {
        /// <summary>
        /// The active status has a value of "active".
        /// </summary>
        [EnumMember(Value = "active")]Active,

        /// <summary>
        /// The inactive status has a value of "inactive".
        /// </summary>
        [EnumMember(Value = "inactive")]Inactive
    }
}
