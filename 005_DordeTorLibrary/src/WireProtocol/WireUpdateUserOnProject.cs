/*
 * Plain payload that pairs a role UID with a user UID; the JSON keys are "role" and "user_id", not
 * the property names.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireUpdateUserOnProject
    {
        [DataMember(Name="role")]
        public string RoleUid { get; set; }

        [DataMember(Name="user_id")]
        public string UserUid { get; set; }
    }
}
