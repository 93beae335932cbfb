/*
 * Wraps the current user under the "user" member; Accept dispatches the envelope itself to the
 * visitor's user-response method.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireUserResponse : WireBaseObject
    {
        [DataMember(Name = "user")]
        public WireCurrentUser User { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitUserResponse(this);
        }
    }
}
