/*
 * Data contract pairing a punch with an annotation, both nested wire objects, dispatched through
 * VisitStamp.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using DordeTor.Library.WireProtocol.AnnotationWires;

namespace DordeTor.Library.WireProtocol {
    /// <summary>
    /// Wire representation of stamp.
    /// </summary>
    [DataContract]
    public class WireStamp : WireObject {
        [DataMember(Name = "punch")]
        public WirePunch Punch { get; set; }

        [DataMember(Name = "annotation")]
        public WireAnnotation Annotation { get; set; }

        public override void Accept(IWireVisitor visitor) {
            visitor.VisitStamp(this);
        }
    }
}
