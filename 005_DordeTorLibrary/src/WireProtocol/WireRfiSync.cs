using System.Runtime.Serialization.Json;

namespace DordeTor.Library.WireProtocol
{
    /// <summary>
    ///     Wire representation of Rfi Sync object. Roughly a cutdown version of table result for some queries.
    /// </summary>
    public class WireRfiSync : WireBaseObject
    {
        /// <summary>
        /// This member has no DataMember attribute and the class carries no DataContract, so it is
        /// filled in locally and not mapped by name.
        /// </summary>
        public WireRfiJournalEntry[] JournalEntries { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitRfiSync(this);
        }
    }
}
