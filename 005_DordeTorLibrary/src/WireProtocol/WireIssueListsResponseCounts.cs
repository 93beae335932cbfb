/*
 * Pairs two WireIssueCounts under the keys all and unlisted, and is what WireIssueListsResponse
 * carries as counts.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireIssueListsResponseCounts : WireBaseObject
    {
        [DataMember(Name = "all")]
        public WireIssueCounts All { get; set; }

        [DataMember(Name = "unlisted")]
        public WireIssueCounts Unlisted { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitIssueListsResponseCounts(this);
        }
    }
}
