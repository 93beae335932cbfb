using System.Runtime.Serialization;

namespace Autodesk.RALNONO.AnalyticsLib
{
    /// <summary>
    /// How a markup was created. "duplicate" here is a creation method, not an error, and Unknown
    /// is the fallback.
    /// </summary>
    public enum CreateMethod
    {
        /// <summary>
        /// The click create method has value "click".
        /// </summary>
        [EnumMember(Value = "click")]Click,

        /// <summary>
        /// The drag create method has value "drag".
        /// </summary>
        [EnumMember(Value = "drag")]Drag,

        /// <summary>
        /// The duplicate create method has the value "duplicate".
        /// </summary>
        [EnumMember(Value = "duplicate")]Duplicate,

        /// <summary>
        /// The multi-tap create method has the value "multi_tap".
        /// </summary>
        [EnumMember(Value = "multi_tap")]MultiTap,
		
        /// <summary>
        /// The unknown create method has the value "unknown".
        /// </summary>
        [EnumMember(Value = "unknown")]Unknown
    }
}
