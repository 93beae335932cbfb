using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    /// <summary>
    /// Members carry EnumMember values as their wire names.
    /// </summary>
    [DataContract]
    public enum WireUserStatus
    {
        [EnumMember(Value = "joined")]
        Joined,

        [EnumMember(Value = "invited")]
        Invited,

        [EnumMember(Value = "removed")]
        Removed
    }
}
