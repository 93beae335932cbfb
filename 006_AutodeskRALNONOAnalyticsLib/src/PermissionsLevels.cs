using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
/// <summary>
/// Permission tiers. "other" covers levels outside the four tiers.
/// </summary>
public enum PermissionsLevels
    {
        /// <summary>
        /// The tier_1 permission level has the value of "tier_1".
        /// </summary>
        [EnumMember(Value = "tier_1")]Tier1,

        /// <summary>
        /// The tier 2 permission level has the value of "tier_2".
        /// </summary>
        [EnumMember(Value = "tier_2")]Tier2,

        /// <summary>
        /// The tier 3 permission level has the value of "tier_3".
        /// </summary>
        [EnumMember(Value = "tier_3")]Tier3,

        /// <summary>
        /// The tier 4 permission level has the value of "tier_4".
        /// </summary>
        [EnumMember(Value = "tier_4")]Tier4,

        /// <summary>
        /// The other permission level has the value of "other".
        /// </summary>
        [EnumMember(Value = "other")]Other
    }
}
