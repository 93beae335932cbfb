using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
/// <summary>
/// Issue fields whose edits are reported. Built-in fields use plain names, while custom field edits
/// use a "cf_" prefix with their kind, mirroring CustomFieldTypes. Several plain values, such as
/// "title" and "description", also appear in other vocabularies, so the event name is needed to
/// tell them apart.
/// </summary>
public enum EditableIssueFields
    {
        /// <summary>
        /// The is published attribute has the value of "is_published".
        /// </summary>
        [EnumMember(Value = "is_published")]IsPublished,

        /// <summary>
        /// The title attribute has the value of "title".
        /// </summary>
        [EnumMember(Value = "title")]Title,
        
        /// <summary>
        /// The status attribute has the value of "status".
        /// </summary>
        [EnumMember(Value = "status")]Status,

        /// <summary>
        /// The type attribute has the value of "type".
        /// </summary>
        [EnumMember(Value = "type")]Type,

        /// <summary>
        /// The category attribute has the value of "category".
        /// </summary>
        [EnumMember(Value = "category")]Category,

        /// <summary>
        /// The description attribute has the value of "description".
        /// </summary>
        [EnumMember(Value = "description")]Description,

        /// <summary>
        /// The assignee attribute has the value of "assignee".
        /// </summary>
        [EnumMember(Value = "assignee")]Assignee,

        /// <summary>
        /// The start date attribute has the value of "start_date".
        /// </summary>
        [EnumMember(Value = "start_date")]StartDate,

        /// <summary>
        /// The due date attribute has the value of "due_date".
        /// </summary>
        [EnumMember(Value = "due_date")]DueDate,

        /// <summary>
        /// The location attribute has the value of "location".
        /// </summary>
        [EnumMember(Value = "location")]Location,
        
        /// <summary>
        /// The location details attribute has the value of "location_details".
        /// </summary>
        [EnumMember(Value = "location_details")]LocationDetails,

        /// <summary>
        /// The root cause attribute has the value of "root_cause".
        /// </summary>
        [EnumMember(Value = "root_cause")]RootCause,
        
        /// <summary>
        /// The cf dropdown type attribute has the value of "cf_dropdown_type".
        /// </summary>
        [EnumMember(Value = "cf_dropdown_type")]CfDropdownType,

        /// <summary>
        /// The cf text type attribute has the value of "cf_text_type".
        /// </summary>
        [EnumMember(Value = "cf_text_type")]CfTextType,

        /// <summary>
        /// The cf numeric type attribute has the value of "cf_numeric_type".
        /// </summary>
        [EnumMember(Value = "cf_numeric_type")]CfNumericType,

        /// <summary>
        /// The cf paragraph type attribute has the value of "cf_paragraph_type".
        /// </summary>
        [EnumMember(Value = "cf_paragraph_type")]CfParagraphType,

        /// <summary>
        /// The cf date type attribute has the value of "cf_date_type".
        /// </summary>
        [EnumMember(Value = "cf_date_type")]CfDateType,

        /// <summary>
        /// The cf list type attribute has the value of "cf_list_type".
        /// </summary>
        [EnumMember(Value = "cf_list_type")]CfListType        
    }
}
