using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    /// <summary>
    /// Fields set on every sheet of a sheets-list update.
    /// </summary>
    [DataContract]
    public class WireUpdateSheets : WireBaseObject
    {
        [DataMember(Name = "description")]
        public string Description { get; set; }

        [DataMember(Name = "tags")]
        public string[] Tags { get; set; }

        [DataMember(Name = "attachments")]
        public string[] Attachments { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
        }
    }
}
