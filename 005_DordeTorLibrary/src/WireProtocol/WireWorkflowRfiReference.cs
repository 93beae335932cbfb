/*
 * A reference attached to an RFI, with the referenced uid, a pointer to its creator, a reference
 * type string and a creation time. Accept routes it to VisitWorkflowRfiReference.
 */
using System;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireWorkflowRfiReference : WireBaseObject
    {
        [DataMember(Name = "reference_uid")]
        public string ReferenceId { get; set; } 

        [DataMember(Name = "created_by")]
        public WirePointer CreatedBy { get; set; }

        [DataMember(Name = "reference_type")]
        public string Type { get; set; }

        /// <summary>
        /// Nullable, so a missing timestamp stays null instead of a default date.
        /// </summary>
        [DataMember(Name = "created_at")]
        public DateTime? CreatedDate { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitWorkflowRfiReference(this);
        }
    }
}
