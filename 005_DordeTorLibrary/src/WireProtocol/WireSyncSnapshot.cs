using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol {
    /// <summary>
    ///     We need some extra data backed by the DB for this snapshot representation when being transferred back from the
    ///     server.
    /// </summary>
    [DataContract]
    public class WireSyncSnapshot : WireSnapshot {
        /// <summary>
        /// The sync payload names these fields "sheet_uid" and "user_oid", so the overrides remap
        /// the base members.
        /// </summary>
        [DataMember(Name = "sheet_uid")]
        public override string Sheet { get; set; }

        [DataMember(Name = "user_oid")]
        public override string UserId { get; set; }

        public override void Accept(IWireVisitor visitor) {
            // Visited as a plain snapshot, so visitors handle both shapes the same way.
            visitor.VisitSnapshot(this);
        }
    }
}
