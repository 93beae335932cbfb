/*
 * Request that invites a user to a project by email and role uid; Accept makes no visitor call.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireInviteUserToProject : WireBaseObject
    {
        [DataMember(Name = "email")]
        public string Email { get; set; }

        [DataMember(Name = "role_uid")]
        public string RoleUid { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
        }
    }
}
