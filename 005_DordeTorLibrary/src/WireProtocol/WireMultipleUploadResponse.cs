/*
 * Holds the list of upload responses that are serialized under the post_forms key.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireMultipleUploadResponse
    {
        [DataMember(Name = "post_forms")]
        public List<WireUploadResponse> Responses {get; set; }
    }
}
