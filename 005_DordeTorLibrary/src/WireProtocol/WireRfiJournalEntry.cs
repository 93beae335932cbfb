/*
 * Journal entry specialised to RFI payloads, dispatched through the visitor's
 * VisitRfiJournalEntry.
 */
namespace DordeTor.Library.WireProtocol {
    public class WireRfiJournalEntry : WireJournalEntry<WireRfi> {
        public override void Accept(IWireVisitor visitor) {
            visitor.VisitRfiJournalEntry(this);
        }
    }
}
