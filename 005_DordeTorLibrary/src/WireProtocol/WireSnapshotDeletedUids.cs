/*
 * Deleted snapshot uids under the data key. Unlike the sheet version, it derives from
 * JsonObjectBase and has no visitor hook.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;


namespace DordeTor.Library.WireProtocol {
    /// <summary>Wire representation of Deleted Uids.</summary>
    [DataContract]
    public class WireSnapshotDeletedUids : JsonObjectBase {
        [DataMember(Name = "data")]
        public string[] Data { get; set; }
    }
}
