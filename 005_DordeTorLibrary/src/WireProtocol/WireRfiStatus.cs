/*
 * Data contracts for one RFI status (label, color and localisation key) and for a list of such
 * statuses. Each type dispatches to its own visitor method.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using DordeTor.Library.TypeConverters;
using DordeTor.Library.WireProtocol.JsonConverters;

namespace DordeTor.Library.WireProtocol {
    /// <summary>
    ///     Wire representation of Rfi Status object.
    /// </summary>
    [DataContract]
    public class WireRfiStatus : WireObject {
        [DataMember(Name = "label")]
        public string Label { get; set; }

        [DataMember(Name = "color")]
        public string Color { get; set; }

        /// <summary>
        /// A separate key from label, so the plain label and its localisation key can differ.
        /// </summary>
        [DataMember(Name = "label_i18n")]
        public string LabelI18N { get; set; }
        public override void Accept(IWireVisitor visitor) {
            visitor.VisitRfiStatus(this);
        }
    }

    /// <summary>
    /// Typed list, so the visitor receives all statuses at once through VisitRfiStatusList.
    /// </summary>
    public class WireRfiStatusList : WireList<WireRfiStatus> {
        public override void Accept(IWireVisitor visitor) {
            visitor.VisitRfiStatusList(this);
        }
    }
}
