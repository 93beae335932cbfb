/*
 * Data contract for one snapshot sync page, shaped like the sheet sync response: current
 * snapshots, deleted uids, next sync token, and more-data and overwrite flags.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using DordeTor.Library.Sync;

namespace DordeTor.Library.WireProtocol
{
    /// <summary>Wire representation of syncing snapshots.</summary>
    [DataContract]
    public class WireSnapshotSyncResponse : WireBaseObject, ISyncResponse
    {
        [DataMember(Name = "current")]
        public WireCurrentSnapshots Current { get; set; }

        [DataMember(Name = "deleted")]
        public WireSnapshotDeletedUids Deleted { get; set; }

        [DataMember(Name = "next_sync_token")]
        public string Token { get; set; }

        [DataMember(Name = "more_data")]
        public bool HasMoreData { get; set; }

        [DataMember(Name = "overwrite")]
        public bool Overwrite { get; set; }
        public override void Accept(IWireVisitor visitor) {
            visitor.VisitSnapshotSyncResponse(this);
        }

        /// <summary>
        /// Reads ids from Current.PageResult rather than from a Data member. A null at either step
        /// gives an empty list; otherwise it returns a new array of each snapshot's Id, in order.
        /// </summary>
        public IEnumerable<string> CurrentUids() {
            return Current?.PageResult?.Select(x => x.Id).ToArray() ?? (IEnumerable<string>) new List<string>();
        }

        /// <summary>
        /// Falls back to an empty list when the deleted wrapper or its array is missing, so callers
        /// never get null here.
        /// </summary>
        public IEnumerable<string> DeletedUids() {
            return Deleted?.Data ?? (IEnumerable<string>) new List<string>();
        }
    }
}
