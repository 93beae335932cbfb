using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json.Linq;

namespace DordeTor.Library.WireProtocol
{
    /// <summary>
    /// Form content: the value rows per schema name, the schema uid per schema name, and the
    /// layout (sent only when the form is created).
    /// </summary>
    [DataContract]
    public class WirePgFormFile : WireBaseObject
    {
        [DataMember(Name = "form_uid")]
        public string FormUid { get; set; }

        [DataMember(Name = "version")]
        public string Version { get; set; }

        [DataMember(Name = "layout", EmitDefaultValue = false)]
        public JObject Layout { get; set; }

        [DataMember(Name = "schema_uids")]
        public Dictionary<string, string> SchemaUids { get; set; }

        [DataMember(Name = "values")]
        public Dictionary<string, WirePgFormValue[]> Values { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
        }
    }
}
