using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
    /// <summary>
    /// General export formats. Issue exports use IssueExportFileFormat instead.
    /// </summary>
    public enum ExportType
    {
        /// <summary>
        /// The PDF export has the value of "pdf".
        /// </summary>
        [EnumMember(Value = "pdf")]Pdf,

        /// <summary>
        /// The CSV export has the value of "csv".
        /// </summary>
        [EnumMember(Value = "csv")]Csv
    }
}
