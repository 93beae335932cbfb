using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
/// <summary>
/// Response timing reported for an event, with None when there was no response.
/// </summary>
public enum ResponseType
    {
        /// <summary>
        /// The immediate response type has a value of "immediate".
        /// </summary>
        [EnumMember(Value = "immediate")]Immediate,

        /// <summary>
        /// The delayed response type has a value of "delayed".
        /// </summary>
        [EnumMember(Value = "delayed")]Delayed,
		
        /// <summary>
        /// The none response type has a value of "none".
        /// </summary>
        [EnumMember(Value = "none")]None
    }
}
