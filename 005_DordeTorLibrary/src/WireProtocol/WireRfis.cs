/*
 * Data contract for a batch of RFIs: the RFI array plus the last_seq and total_results counters
 * sent with it.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace DordeTor.Library.WireProtocol {
    /// <summary>
    ///     Wire representation of list of all Rfis object.
    /// </summary>
    [DataContract]
    public class WireRfis : WireBaseObject {
        /// <summary>
        /// Plain int, so a response without last_seq reads as zero.
        /// </summary>
        [DataMember(Name = "last_seq")]
        public int LastSequence { get; set; }

        [DataMember(Name = "total_results")]
        public int TotalResults { get; set; }

        [DataMember(Name = "rfis")]
        public WireRfi[] Rfis { get; set; }

        public override void Accept(IWireVisitor visitor) {
            visitor.VisitRfis(this);
        }
    }
}
