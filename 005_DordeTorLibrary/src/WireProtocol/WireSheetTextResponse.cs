/*
 * Data contract for a page of sheet texts, holding the current items and a token, dispatched
 * through VisitSheetTextResponse.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace DordeTor.Library.WireProtocol {
    /// <summary>
    /// Wire representation of Sheet Text.
    /// </summary>
    [DataContract]
    public class WireSheetTextResponse : WireBaseObject {
        /// <summary>
        /// No separate deleted set is carried here; each WireSheetText has its own deleted flag.
        /// </summary>
        [DataMember(Name = "current")]
        public WireSheetText[] Current { get; set; }

        [DataMember(Name = "token")]
        public string Token { get; set; }

        public override void Accept(IWireVisitor visitor) {
            visitor.VisitSheetTextResponse(this);
        }
    }
}
