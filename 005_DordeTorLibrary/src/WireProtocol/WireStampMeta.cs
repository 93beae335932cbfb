/*
 * Data contract wrapping the task type definitions that the JSON carries under issue_types,
 * dispatched through VisitStampMeta.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace DordeTor.Library.WireProtocol {
    /// <summary>
    /// Wire representation of stamp metadata (task type definitions).
    /// </summary>
    [DataContract]
    public class WireStampMeta : WireBaseObject {
        [DataMember(Name = "issue_types")]
        public System.Collections.Generic.List<WireTaskTypeDefinition> TaskTypeDefinitions { get; set; }

        public override void Accept(IWireVisitor visitor) {
            visitor.VisitStampMeta(this);
        }
    }
}
