using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace DordeTor.Library.WireProtocol {
    /// <summary>
    /// Wire representation of role object.
    /// This was blantently copied from the EntitlementRole. I don't
    /// know why we didn't define a WireRole and use that in WireEntitlementRole,
    /// but there it is.
    /// </summary>
    [DataContract]
    public class WireRole : WireBaseObject {
        /// <summary>
        /// Unlike the WireObject types, this class keeps its own "uid" member instead of inheriting
        /// one.
        /// </summary>
        [DataMember(Name = "uid")]
        public string Uid { get; set; }

        [DataMember(Name = "label")]
        public string Label { get; set; }

        [DataMember(Name = "label_i18n")]
        public string LabelResourceString { get; set; }

        /// <summary>
        /// Permissions are plain strings, and the code applies no fixed set to them.
        /// </summary>
        [DataMember(Name = "permissions")]
        public List<string> Permissions { get; set; }

        public override void Accept(IWireVisitor visitor) {
            visitor.VisitRole(this);
        }
    }
}
