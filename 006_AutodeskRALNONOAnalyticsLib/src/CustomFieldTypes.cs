using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
/// <summary>
/// Custom field kinds. EditableIssueFields carries matching "cf_*_type" values, so adding a kind
/// here likely needs a counterpart there.
/// </summary>
public enum CustomFieldTypes
    {
        /// <summary>
        /// The dropdown type has a value of "dropdown".
        /// </summary>
        [EnumMember(Value = "dropdown")]Dropdown,

        /// <summary>
        /// The numeric type has a value of "numeric".
        /// </summary>
        [EnumMember(Value = "numeric")]Numeric,

        /// <summary>
        /// The paragraph type has a value of "paragraph".
        /// </summary>
        [EnumMember(Value = "paragraph")]Paragraph,

        /// <summary>
        /// The text type has a value of "text".
        /// </summary>
        [EnumMember(Value = "text")]Text,

        /// <summary>
        /// The date type has a value of "date".
        /// </summary>
        [EnumMember(Value = "date")]Date,

        /// <summary>
        /// The list type has a value of "list".
        /// </summary>
        [EnumMember(Value = "list")]List
    }
}
