/*
 * Data contract for one sheet sync page: current sheets, deleted uids, the next sync token, and
 * more-data and overwrite flags. The two ISyncResponse methods reduce the page to plain uid
 * sequences.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using DordeTor.Library.Sync;

namespace DordeTor.Library.WireProtocol {
    /// <summary>
    /// Wire representation of syncing sheets.
    /// </summary>
    [DataContract]
    public class WireSheetSyncResponse : WireBaseObject, ISyncResponse {
        [DataMember(Name = "current")]
        public WireCurrentSheets Current { get; set; }

        [DataMember(Name = "deleted")]
        public WireSheetDeletedUids Deleted { get; set; }

        [DataMember(Name = "next_sync_token")]
        public string Token { get; set; }

        [DataMember(Name = "more_data")]
        public bool HasMoreData { get; set; }

        [DataMember(Name = "overwrite")]
        public bool Overwrite { get; set; }

        public override void Accept(IWireVisitor visitor) {
            visitor.VisitSheetSyncResponse(this);
        }

        /// <summary>
        /// Walks Current and then its Data; if either is null, it returns an empty list instead of
        /// null. Otherwise it projects each sheet's Id into a new array, so two sheets give their
        /// two uids in the same order.
        /// </summary>
        public IEnumerable<string> CurrentUids() {
            return Current?.Data?.Select(x => x.Id).ToArray() ?? (IEnumerable<string>) new List<string>();
        }

        /// <summary>
        /// Returns the deleted array itself when present, otherwise an empty list, so this method
        /// never returns null.
        /// </summary>
        public IEnumerable<string> DeletedUids() {
            return Deleted?.Data ?? (IEnumerable<string>) new List<string>();
        }
    }
}
