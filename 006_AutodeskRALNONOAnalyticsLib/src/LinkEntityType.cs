using System.Runtime.Serialization;

namespace Autodesk.RALNONO.AnalyticsLib
{
    /// <summary>
    /// Kinds of entity a link can target. Unknown is the fallback value.
    /// </summary>
    public enum LinkEntityType
    {
        /// <summary>
        /// The sheet link entity type has a value of "sheet".
        /// </summary>
        [EnumMember(Value= "sheet")]Sheet,

        /// <summary>
        /// The document link entity has a value of "document".
        /// </summary>
        [EnumMember(Value = "document")]Document,

        /// <summary>
        /// The rfi link entity has a value of "rfi".
        /// </summary>
        [EnumMember(Value = "rfi")]Rfi,

        /// <summary>
        /// The form link entity type has a value of "form".
        /// </summary>
        [EnumMember(Value = "form")]Form,
		
        /// <summary>
        /// The unknown link entity type has the value of "unknown"
        /// </summary>
        [EnumMember(Value = "unknown")]Unknown
    }
}
