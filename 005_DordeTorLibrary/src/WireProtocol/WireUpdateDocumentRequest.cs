/*
 * Carries a new parent uid and name for a document, serialized as parent_uid and name; Accept
 * calls no visitor method.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireUpdateDocumentRequest : WireBaseObject
    {
        [DataMember(Name = "parent_uid")]
        public string ParentUid { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
        }
    }
}
