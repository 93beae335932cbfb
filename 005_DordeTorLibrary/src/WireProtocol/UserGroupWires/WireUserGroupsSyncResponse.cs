/*
 * One page of a user group sync: the current groups, an optional next token and a more_data flag.
 * Unlike the task sync page it has no deleted part, and Accept routes it to
 * VisitUserGroupsSyncResponse.
 */
using System.Runtime.Serialization;
using JetBrains.Annotations;

namespace DordeTor.Library.WireProtocol.UserGroupWires
{
    [DataContract]
    public class WireUserGroupsSyncResponse : WireBaseObject
    {
        [DataMember(Name = "current")]
        public WireUserGroupsSyncCurrentPart Current { get; set; }

        [DataMember(Name = "next_sync_token")]
        [CanBeNull]
        public string NextSyncToken { get; set; }

        [DataMember(Name = "more_data")]
        public bool MoreData { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitUserGroupsSyncResponse(this);
        }
    }
}
