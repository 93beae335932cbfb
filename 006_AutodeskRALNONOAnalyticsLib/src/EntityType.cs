using System.Runtime.Serialization;

namespace Autodesk.RALNONO.AnalyticsLib
{
    /// <summary>
    /// Kind of entity an event concerns. Unknown is the fallback for unlisted kinds.
    /// </summary>
    public enum EntityType
    {
        /// <summary>
        /// The sheet entity type has a value of "sheet".
        /// </summary>
        [EnumMember(Value = "sheet")]Sheet,

        /// <summary>
        /// The document entity type has a value of "document".
        /// </summary>
        [EnumMember(Value = "document")]Document,

        /// <summary>
        /// The model entity type has a value of "model".
        /// </summary>
        [EnumMember(Value = "model")]Model,

        /// <summary>
        /// The unknown entity type has a value of "unknown"
        /// </summary>
        [EnumMember(Value = "unknown")]Unknown
    }
}
