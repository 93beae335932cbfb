/*
 * Report kinds with their wire strings; TaskLog is sent as "issue_report" and WorkflowRfiLog as
 * "rfi_v2_log_report".
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    public enum ReportTypes
    {
        [EnumMember(Value = "rfi_detail")]
        WorkflowRfiDetail,
        [EnumMember(Value = "rfi_v2_log_report")]
        WorkflowRfiLog,
        [EnumMember(Value = "issue_report")]
        TaskLog,
        [EnumMember(Value = "photo_report")]
        Photo
    }
}
