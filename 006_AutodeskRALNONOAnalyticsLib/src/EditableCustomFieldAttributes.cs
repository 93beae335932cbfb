using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
/// <summary>
/// The custom field properties whose edits are reported.
/// </summary>
public enum EditableCustomFieldAttributes
    {
        /// <summary>
        /// The title has the value of "title".
        /// </summary>
        [EnumMember(Value = "title")]Title,

        /// <summary>
        /// The description has the value of "description".
        /// </summary>
        [EnumMember(Value = "description")]Description
    }
}
