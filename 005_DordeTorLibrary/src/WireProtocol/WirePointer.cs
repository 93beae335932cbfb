/*
 * Reference to another resource by its uid, paired with a url string.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WirePointer
    {
        [DataMember(Name = "uid")]
        public string Uid { get; set; }

        [DataMember(Name = "url")]
        public string Url { get; set; }
    }
}
