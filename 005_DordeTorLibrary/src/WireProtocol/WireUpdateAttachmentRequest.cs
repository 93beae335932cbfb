/*
 * Update-attachment request with no members of its own; Accept calls no visitor method.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireUpdateAttachmentRequest : WireBaseObject
    {
        public override void Accept(IWireVisitor visitor)
        {
        }
    }
}
