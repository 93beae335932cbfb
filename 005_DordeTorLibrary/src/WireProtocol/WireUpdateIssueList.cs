/*
 * Request body that carries only a new name for an issue list; Accept routes it to
 * VisitUpdateIssueList.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireUpdateIssueList : WireObject
    {
        [DataMember(Name="name")]
        public string Name { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitUpdateIssueList(this);
        }
    }
}
