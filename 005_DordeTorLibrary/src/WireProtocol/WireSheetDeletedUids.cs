/*
 * Data contract wrapping the array of sheet uids reported as deleted under the data key;
 * WireSheetSyncResponse reads it through DeletedUids.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace DordeTor.Library.WireProtocol {
    /// <summary>
    /// Wire representation of Deleted Uids.
    /// </summary>
    [DataContract]
    public class WireSheetDeletedUids : WireBaseObject {
        [DataMember(Name = "data")]
        public string[] Data { get; set; }

        public override void Accept(IWireVisitor visitor) {
            visitor.VisitSheetDeletedUids(this);
        }
    }
}
