using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
/// <summary>
/// How an issue export was shared.
/// </summary>
public enum IssueExportShareMethodType
    {
        /// <summary>
        /// The copy link issue export share method type has a value of "copy_link".
        /// </summary>
        [EnumMember(Value = "copy_link")]CopyLink,

        /// <summary>
        /// The download issue export share method type has a value of "download".
        /// </summary>
        [EnumMember(Value = "download")]Download
    }
}
