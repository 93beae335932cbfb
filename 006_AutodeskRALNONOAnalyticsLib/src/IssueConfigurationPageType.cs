using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
/// <summary>
/// Issue configuration screens reported on navigation.
/// </summary>
public enum IssueConfigurationPageType
    {
        /// <summary>
        /// The types issue configuration page type has the value of "types".
        /// </summary>
        [EnumMember(Value = "types")]Types,

        /// <summary>
        /// The custom fields issue configuration page type has the value of "custom_fields".
        /// </summary>
        [EnumMember(Value = "custom_fields")]CustomFields,

        /// <summary>
        /// The permissions issue configuration page type has the value of "permissions".
        /// </summary>
        [EnumMember(Value = "permissions")]Permissions,

        /// <summary>
        /// The root causes issue configuration page type has the value of "root_causes".
        /// </summary>
        [EnumMember(Value = "root_causes")]RootCauses
    }
}
