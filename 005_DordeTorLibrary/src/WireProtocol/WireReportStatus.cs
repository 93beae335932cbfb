/*
 * Report generation states; Successful is sent as "success", and the others by their lowercase
 * names.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    public enum WireReportStatus
    {
        [EnumMember(Value = "new")]
        New,

        [EnumMember(Value = "working")]
        Working,

        [EnumMember(Value = "success")]
        Successful,

        [EnumMember(Value = "error")]
        Error
    }
}
