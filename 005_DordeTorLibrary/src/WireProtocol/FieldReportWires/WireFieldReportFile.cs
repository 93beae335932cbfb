/*
 * Wire shape of a file attached to a field report: uid, filename, urls and size. Size is a
 * non-nullable long, so a missing size key leaves it at 0.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace DordeTor.Library.WireProtocol.FieldReportWires
{
    [DataContract]
    public class WireFieldReportFile : JsonObjectBase
    {
        public WireFieldReportFile() : base()
        { }

        [DataMember(Name = "uid")]
        public string? Uid { get; set; }

        [DataMember(Name = "urls")]
        public WireFieldReportUrls? Urls { get; set; }

        [DataMember(Name = "filename")]
        public string? Filename { get; set; }

        [DataMember(Name = "size")]
        public long Size { get; set; }
    }
}
