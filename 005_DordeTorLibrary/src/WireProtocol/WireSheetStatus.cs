/*
 * Sheet states with short wire codes such as "fin", "up" and "proc". The [DataContract] on the
 * enum makes DataContractSerializer use these EnumMember values, and Final is 0.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public enum WireSheetStatus
    {
        [EnumMember(Value = "fin")]
        Final,

        [EnumMember(Value = "staging")]
        Staging,

        [EnumMember(Value = "up")]
        Uploading,

        [EnumMember(Value = "proc")]
        Processing,

        [EnumMember(Value = "del")]
        Deleted,

        [EnumMember(Value = "error")]
        Errored,

        [EnumMember(Value = "rotating")]
        Rotating,

        [EnumMember(Value = "new")]
        New
    }
}
