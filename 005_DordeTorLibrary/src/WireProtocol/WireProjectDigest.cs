/*
 * Project digest that carries the project uid and a list of stamp definitions read from
 * stamp_defaults. Accept routes it to VisitProjectDigest so mapping code can handle it by type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireProjectDigest : WireBaseObject
    {
        [DataMember(Name = "project_uid")]
        public string ProjectUid { get; set; }

        [DataMember(Name = "stamp_defaults")]
        public List<WireStampDefinition> StampDefinitions { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitProjectDigest(this);
        }
    }
}
