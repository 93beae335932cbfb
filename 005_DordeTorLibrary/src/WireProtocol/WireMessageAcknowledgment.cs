/*
 * Wire object with no serialized members of its own; Accept dispatches to the visitor's
 * message-acknowledgment method.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireMessageAcknowledgment : WireBaseObject
    {
        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitMessageAcknowledgment(this);
        }
    }
}
