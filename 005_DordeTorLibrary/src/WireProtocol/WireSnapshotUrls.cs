/*
 * Data contract holding two url strings for a snapshot, one under snapshot and one under
 * thumbnail, with no visitor hook.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace DordeTor.Library.WireProtocol {
    /// <summary>
    /// Wire representation of Snapshot Urls.
    /// </summary>
    [DataContract]
    public class WireSnapshotUrls{
        [DataMember(Name = "snapshot")]
        public string Snapshot { get; set; }

        [DataMember(Name = "thumbnail")]
        public string Thumbnail { get; set; }
    }
}
