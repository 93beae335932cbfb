/*
 * Kinds of pack with their wire strings, several of which differ from the member names:
 * AttachmentPackType is "zip", WorkflowRfi is "rfi_v2_log_csv_report" and TaskLogXlsx is
 * "punch_csv_report".
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    public enum StaplePackTypes
    {
        [EnumMember(Value = "staple")]
        Staple,

        [EnumMember(Value = "photo_report")]
        PhotoReport,

        [EnumMember(Value = "field_report")]
        FieldReport,

        [EnumMember(Value = "rfi_v2_log_csv_report")]
        WorkflowRfi,

        [EnumMember(Value = "zip")]
        AttachmentPackType,

        [EnumMember(Value = "punch_csv_report")]
        TaskLogXlsx
    }
}
