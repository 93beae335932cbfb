/*
 * Pairs two upload responses, one under the snapshot key and one under the thumbnail key, each
 * read as its own WireUploadResponse.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace DordeTor.Library.WireProtocol {
    [DataContract]
    public class WireSnapshotUploadResponse {
        [DataMember(Name = "snapshot")]
        public WireUploadResponse Snapshot { get; set; }

        [DataMember(Name = "thumbnail")]
        public WireUploadResponse Thumbnail { get; set; }
    }
}
