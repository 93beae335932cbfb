using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
/// <summary>
/// File formats for issue exports, separate from the general ExportType.
/// </summary>
public enum IssueExportFileFormat
    {
        /// <summary>
        /// The issue export file format PDF has a value of "pdf".
        /// </summary>
        [EnumMember(Value = "pdf")]Pdf,

        /// <summary>
        /// The issue export file format XLSX has a value of "xlsx".
        /// </summary>
        [EnumMember(Value = "xlsx")]Xlsx
    }
}
