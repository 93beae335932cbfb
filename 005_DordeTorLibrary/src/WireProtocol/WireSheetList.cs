/*
 * Typed list of sheets, handed whole to the visitor through VisitSheetsList.
 */
using System.Runtime.Serialization.Json;

namespace DordeTor.Library.WireProtocol {
    public class WireSheetList : WireList<WireSheet> {
        public override void Accept(IWireVisitor visitor) {
            visitor.VisitSheetsList(this);
        }
    }
}
