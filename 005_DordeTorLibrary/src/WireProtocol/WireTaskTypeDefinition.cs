/*
 * Describes one selectable task type as a value, a display label and an integer sort position;
 * Accept hands it to the visitor's VisitTaskTypeDefinition for double dispatch.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireTaskTypeDefinition : WireObject
    {
        [DataMember(Name = "value")]
        public string Value { get; set; }

        [DataMember(Name = "label")]
        public string Label { get; set; }

        [DataMember(Name = "sort_order")]
        public int SortOrder { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitTaskTypeDefinition(this);
        }
    }
}
