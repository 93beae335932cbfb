/*
 * Request body holding one storage key, serialized as s3_key.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol.TaskWires
{
    [DataContract]
    public class WireTaskImportCreateRequest
    {
        [DataMember(Name = "s3_key")]
        public string S3Key { get; set; }
    }
}
