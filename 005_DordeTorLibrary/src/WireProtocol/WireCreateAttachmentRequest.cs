/*
 * Request body that creates an attachment, carrying only its key; Accept hands itself to the
 * visitor's create-attachment method.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireCreateAttachmentRequest : WireBaseObject
    {
        [DataMember(Name = "key")]
        public string Key { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitCreateAttachmentRequest(this);
        }
    }
}
