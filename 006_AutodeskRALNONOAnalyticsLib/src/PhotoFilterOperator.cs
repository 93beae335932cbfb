using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
    /// <summary>
    /// How multiple photo filters combine.
    /// </summary>
    public enum PhotoFilterOperator
    {
        /// <summary>
        /// The and filter operator has a value of "and".
        /// </summary>
        [EnumMember(Value = "and")]And,

        /// <summary>
        /// The or filter operator has a value of "or".
        /// </summary>
        [EnumMember(Value = "or")]Or
    }
}
