/*
 * Project entitlement that adds a metadata member kept as a JObject, so any JSON object shape is
 * accepted. Accept dispatches to VisitProjectEntitlement.
 */
using Newtonsoft.Json.Linq;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireProjectEntitlement : WireEntitlement
    {
        [DataMember(Name = "metadata")]
        public JObject Metadata { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitProjectEntitlement(this);
        }
    }
}
