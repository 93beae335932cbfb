/*
 * One upload-group file, identified only by its uid under "uid".
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireUploadGroupFile
    {
        [DataMember(Name = "uid")]
        public string Uid { get; set; }
    }
}
