using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    /// <summary>
    /// Members carry DataMember names, not EnumMember values.
    /// </summary>
    [DataContract]
    public enum WireUserStatus
    {
        [DataMember(Name = "joined")]
        Joined,

        [DataMember(Name = "invited")]
        Invited,

        [DataMember(Name = "removed")]
        Removed
    }
}
