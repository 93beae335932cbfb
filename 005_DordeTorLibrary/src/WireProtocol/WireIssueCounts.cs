/*
 * Counts of issues in four states: open, pending, review and closed. Used per issue list and for
 * the all and unlisted totals.
 */
using System.Runtime.Serialization;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireIssueCounts : WireBaseObject
    {
        /// <summary>
        /// Plain ints, so a missing key reads as zero.
        /// </summary>
        [DataMember(Name = "open")]
        public int Open { get; set; }

        [DataMember(Name = "pending")]
        public int Pending { get; set; }

        [DataMember(Name = "review")]
        public int Review { get; set; }

        [DataMember(Name = "closed")]
        public int Closed { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitIssueCounts(this);
        }
    }
}
