/*
 * Fields a report list can be sorted by. Each member is sent as its snake_case EnumMember string,
 * and ReportNumber is sent as "report_num".
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol.FieldReportWires
{
    public enum WireReportSortBy
    {
        [EnumMember(Value = "status")]
        Status,

        [EnumMember(Value = "report_date")]
        ReportDate,

        [EnumMember(Value = "updated_at")]
        UpdatedAt,

        [EnumMember(Value = "created_by_name")]
        CreatedByName,

        [EnumMember(Value = "report_num")]
        ReportNumber
    }
}
