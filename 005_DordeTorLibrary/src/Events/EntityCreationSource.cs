using System.Runtime.Serialization;

namespace DordeTor.Library.Events
{
    /// <summary>
    /// Where a new entity was created from. The task log keeps the "issue_log" key.
    /// </summary>
    public enum EntityCreationSource
    {
        [EnumMember(Value = "sheet")]
        Sheet,

        [EnumMember(Value = "field_report")]
        FieldReport,

        [EnumMember(Value = "rfi")]
        Rfi,

        [EnumMember(Value = "issue_log")]
        TaskLog
    };
}
