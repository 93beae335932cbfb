using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
    /// <summary>
    /// Kind of edit made to a markup. "attribute" edits pair with the Attribute vocabulary.
    /// </summary>
    public enum EditType
    {
        /// <summary>
        /// The move edit type has the value of "move".
        /// </summary>
        [EnumMember(Value = "move")]Move,

        /// <summary>
        /// The resize edit type has the value of "resize".
        /// </summary>
        [EnumMember(Value = "resize")]Resize,

        /// <summary>
        /// The attribute edit type has the value of "attribute".
        /// </summary>
        [EnumMember(Value = "attribute")]Attribute,

        /// <summary>
        /// The unknown edit type has the value of "unknown".
        /// </summary>
        [EnumMember(Value = "unknown")]Unknown
    }
}
