/*
 * Entitlement subtype whose metadata object carries an optional count, dispatched through
 * VisitSheetLimitEntitlement.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace DordeTor.Library.WireProtocol {
    public class WireSheetLimitEntitlement : WireEntitlement {
        public class WireSheetLimitMetadata {
            /// <summary>
            /// Nullable, so metadata without a count key gives null rather than zero.
            /// </summary>
            [DataMember(Name = "count")]
            public int? Count { get; set; }
        }

        [DataMember(Name = "metadata")]
        public WireSheetLimitMetadata Metadata { get; set; }

        public override void Accept(IWireVisitor visitor) {
            visitor.VisitSheetLimitEntitlement(this);
        }
    }
}
