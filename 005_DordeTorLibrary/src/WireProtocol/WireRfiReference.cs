/*
 * Data contract for one reference attached to an RFI: its uid, the creator's email, its kind and
 * an optional creation date, dispatched through VisitRfiReference.
 */
using System;
using System.Runtime.Serialization;
using DordeTor.Library.TypeConverters;
using DordeTor.Library.WireProtocol.JsonConverters;

namespace DordeTor.Library.WireProtocol {
    [DataContract]
    public class WireRfiReference : WireBaseObject {
        [DataMember(Name = "uid")]
        public string ReferenceId { get; set; }

        [DataMember(Name = "created_by")]
        public string CreatedByEmail { get; set; }

        /// <summary>
        /// The type key is read into the ReferenceType enum from the data models rather than kept
        /// as a string.
        /// </summary>
        [DataMember(Name = "type")]
        public DataModels.ReferenceType Type { get; set; }

        [DataMember(Name = "created_at")]
        public DateTime? CreatedDate { get; set; }

        public override void Accept(IWireVisitor visitor) {
            visitor.VisitRfiReference(this);
        }
    }
}
