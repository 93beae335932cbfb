/*
 * A page of issue lists with a total and the aggregated all and unlisted counts, visited through
 * VisitIssueListsResponse.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireIssueListsResponse : WireBaseObject
    {
        [DataMember(Name = "items")]
        public WireIssueList[] Items { get; set; }

        [DataMember(Name = "total")]
        public int Total { get; set; }

        /// <summary>
        /// The wrapper type holding two WireIssueCounts, not a single set of counts.
        /// </summary>
        [DataMember(Name = "counts")]
        public WireIssueListsResponseCounts Counts { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitIssueListsResponse(this);
        }
    }
}
