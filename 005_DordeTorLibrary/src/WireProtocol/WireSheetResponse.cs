using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace DordeTor.Library.WireProtocol {
    /// <summary>
    ///     Wire representation of a list of sheets.
    /// </summary>
    [DataContract]
    public class WireSheetResponse : WireBaseObject {
        [DataMember(Name = "data")]
        public WireSheetList Data { get; set; }

        public override void Accept(IWireVisitor visitor) {
            // Hands over the inner list rather than this wrapper, so visitors see one sheet-list
            // shape whatever the envelope; a null Data is passed through as null.
            visitor.VisitSheetsList(Data);
        }
    }
}
