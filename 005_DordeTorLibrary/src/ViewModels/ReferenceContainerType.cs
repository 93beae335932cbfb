/*
 * Kinds of object that can hold a reference, each with a lower-case or snake-case serialized name.
 * Unknown is 0 and the default, and two members share one serialized value.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.ViewModels
{
    public enum ReferenceContainerType
    {
        [EnumMember(Value = "unknown")]
        Unknown,
        [EnumMember(Value = "rfi")]
        Rfi,
        [EnumMember(Value = "rfi")] // open api says this is rfi, not workflow_rfi
        WorkflowRfi,
        [EnumMember(Value = "field_report")]
        FieldReport,
        [EnumMember(Value = "issue")]
        Issue,
        [EnumMember(Value = "formfield")]
        FormField,
        [EnumMember(Value = "markup")]
        Markup
    }
}
