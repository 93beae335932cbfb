/*
 * Holds the WireUserGroup items of a user group sync page and routes itself to
 * VisitUserGroupsSyncCurrentPart.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol.UserGroupWires
{
    public class WireUserGroupsSyncCurrentPart : WireBaseObject
    {
        [DataMember(Name = "data")]
        public WireUserGroup[] Data { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitUserGroupsSyncCurrentPart(this);
        }
    }
}
