using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
/// <summary>
/// Which part of a meeting sort changed: the key or the order.
/// </summary>
public enum MeetingSortChangedAttribute
    {
        /// <summary>
        /// The attribute meeting sort changed attribute has the value of "attribute".
        /// </summary>
        [EnumMember(Value = "attribute")]Attribute,

        /// <summary>
        /// The order meeting sort changed attribute has the value of "order".
        /// </summary>
        [EnumMember(Value = "order")]Order
    }
}
