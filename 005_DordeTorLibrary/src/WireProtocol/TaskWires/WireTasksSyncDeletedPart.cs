/*
 * Holds the string entries of a task sync page's deleted part and routes itself to
 * VisitTasksSyncDeletedPart.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol.TaskWires
{
    public class WireTasksSyncDeletedPart : WireBaseObject
    {
        [DataMember(Name = "data")]
        public string[] Data { get; set; }
        
        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitTasksSyncDeletedPart(this);
        }
    }
}
