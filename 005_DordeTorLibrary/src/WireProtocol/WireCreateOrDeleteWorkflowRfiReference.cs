/*
 * Names one reference to add to or remove from a workflow RFI, as a uid plus a NewReferenceType.
 */
using System.Runtime.Serialization;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireCreateOrDeleteWorkflowRfiReference
    {
        [DataMember(Name = "uid")]
        public string ReferenceUid { get; set; }

        [DataMember(Name = "type")]
        public NewReferenceType Type { get; set; }

        /// <summary>
        /// The parameterless constructor lets a serializer build the object before filling its
        /// members.
        /// </summary>
        public WireCreateOrDeleteWorkflowRfiReference()
        {
        }

        public WireCreateOrDeleteWorkflowRfiReference(NewReferenceType newReferenceType, string referenceUid)
        {
            ReferenceUid = referenceUid;
            Type = newReferenceType;
        }
    }
}
