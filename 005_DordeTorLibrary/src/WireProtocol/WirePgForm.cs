using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    /// <summary>
    /// A field report's form: its uid and the file holding layout, schemas and values.
    /// </summary>
    [DataContract]
    public class WirePgForm : WireBaseObject
    {
        [DataMember(Name = "uid")]
        public string Uid { get; set; }

        [DataMember(Name = "file")]
        public WirePgFormFile File { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
        }
    }
}
