using DordeTor.Library.DataModels;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol.FieldReportWires
{
    /// <summary>
    /// Wire format for field report type sync
    /// </summary>
    [DataContract]
    public class WireFieldReportTypeSync : WireBaseObject
    {
        /// <summary>
        /// The resume token
        /// </summary>
        [DataMember(Name = "token")]
        public string Token { get; set; }

        /// <summary>
        /// The current field report types
        /// </summary>
        [DataMember(Name = "current")]
        public WireItems<WireFieldReportType> Current { get; set; }

        /// <summary>
        /// The deleted field report types
        /// </summary>
        [DataMember(Name = "deleted")]
        public WireItems<WireFieldReportType> Deleted { get; set; }

        /// <summary>
        /// Accepts the specified visitor
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        public override void Accept(IWireVisitor visitor)
        {
            // Hands the type sync batch to the visitor in one call; current and deleted lists are
            // both reached through this single entry point, together with the resume token for the
            // next request.
            visitor.VisitFieldReportTypeSync(this);
        }
    }
}
