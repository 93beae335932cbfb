/*
 * An RFI status with a label and a workflow state read from the bucket key. Accept routes it to
 * VisitWorkflowRfiStatus.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireWorkflowRfiStatus : WireObject
    {
        [DataMember(Name = "label")]
        public string Label { get; set; }

        [DataMember(Name = "bucket")]
        public string WorkflowState { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitWorkflowRfiStatus(this);
        }
    }
}
