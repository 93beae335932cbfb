using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
/// <summary>
/// Level of detail chosen for an issue export.
/// </summary>
public enum IssueExportType
    {
        /// <summary>
        /// The detail issue export type has a value of "detail".
        /// </summary>
        [EnumMember(Value = "detail")]Detail,

        /// <summary>
        /// The summary issue export type has the value of "summary".
        /// </summary>
        [EnumMember(Value = "summary")]Summary
    }
}
