/*
 * Request body naming, by uid, the user to add to a group.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol.UserGroupWires
{
    [DataContract]
    public class WireAddUserToUserGroupRequest
    {
        [DataMember(Name = "user_uid")]
        public string UserUid { get; set; }
    }
}
