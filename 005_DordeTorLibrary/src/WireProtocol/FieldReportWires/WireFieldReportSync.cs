using DordeTor.Library.DataModels;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol.FieldReportWires
{
    /// <summary>
    /// Wire format for field report sync
    /// </summary>
    [DataContract]
    public class WireFieldReportSync : WireBaseObject
    {
        /// <summary>
        /// The resume token
        /// </summary>
        [DataMember(Name = "token")]
        public string Token { get; set; }

        /// <summary>
        /// The current field reports
        /// </summary>
        [DataMember(Name = "current")]
        public WireItems<WireFieldReport> Current { get; set; }

        /// <summary>
        /// The deleted field reports
        /// </summary>
        [DataMember(Name = "deleted")]
        public WireItems<WireFieldReport> Deleted { get; set; }

        /// <summary>
        /// Accepts the specified visitor
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        public override void Accept(IWireVisitor visitor)
        {
            // Hands the whole sync batch, current and deleted items alike, to the visitor in one
            // call; the visitor is responsible for walking both lists and keeping the resume
            // token.
            visitor.VisitFieldReportSync(this);
        }
    }
}
