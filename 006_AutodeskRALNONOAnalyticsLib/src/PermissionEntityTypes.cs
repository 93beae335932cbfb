using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
/// <summary>
/// The kind of entity a permission was granted to.
/// </summary>
public enum PermissionEntityTypes
    {
        /// <summary>
        /// The user permission entity type has the value of "user".
        /// </summary>
        [EnumMember(Value = "user")]User,

        /// <summary>
        /// The role permission entity type has the value of "role".
        /// </summary>
        [EnumMember(Value = "role")]Role,

        /// <summary>
        /// The company permission entity type has the value of "company".
        /// </summary>
        [EnumMember(Value = "company")]Company
    }
}
