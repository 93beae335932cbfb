/*
 * A user group as it travels over the wire: its name, the uids of its members and a deleted flag.
 * Accept routes it to VisitUserGroup.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol.UserGroupWires
{
    [DataContract]
    public class WireUserGroup : WireObject
    {
        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "members")]
        public List<string> MemberUids { get; set; }

        [DataMember(Name = "deleted")]
        public bool IsDeleted { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitUserGroup(this);
        }
    }
}
