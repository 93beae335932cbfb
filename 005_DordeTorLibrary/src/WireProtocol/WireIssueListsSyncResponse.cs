/*
 * Issue lists from a sync plus a token under the key token; there is no deleted list or more-data
 * flag here.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireIssueListsSyncResponse : WireBaseObject
    {
        [DataMember(Name = "current")]
        public WireIssueList[] Current { get; set; }

        [DataMember(Name = "token")]
        public string Token { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitIssueListsSyncResponse(this);
        }
    }
}
