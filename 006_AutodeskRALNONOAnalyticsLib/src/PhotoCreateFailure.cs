using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
/// <summary>
/// Why photo creation failed. Unknown is the fallback value.
/// </summary>
public enum PhotoCreateFailure
    {
        /// <summary>
        /// The invalid type photo create failure has a value of "invalid_type".
        /// </summary>
        [EnumMember(Value = "invalid_type")]InvalidType,

        /// <summary>
        /// The limit photo create failure has value of "limit".
        /// </summary>
        [EnumMember(Value = "limit")]Limit,
		
		/// <summary>
        /// The unknown type has a value of "unknown".
        /// </summary>
        [EnumMember(Value = "unknown")]Unknown
    }
}
