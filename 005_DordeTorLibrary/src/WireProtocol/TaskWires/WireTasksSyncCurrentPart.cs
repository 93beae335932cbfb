/*
 * Holds the current WirePunch items of a task sync page and routes itself to
 * VisitTasksSyncCurrentPart.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol.TaskWires
{
    public class WireTasksSyncCurrentPart : WireBaseObject
    {
        [DataMember(Name = "data")]
        public WirePunch[] Data { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitTasksSyncCurrentPart(this);
        }
    }
}
