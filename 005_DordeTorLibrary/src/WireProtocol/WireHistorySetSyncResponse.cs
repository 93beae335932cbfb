/*
 * Answers one history-set sync step with the current sets, deleted uids, next token, a more-data
 * flag and an overwrite flag. Through ISyncResponse it also exposes plain uid sequences, so
 * callers need not unwrap the nested objects.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using DordeTor.Library.Sync;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireHistorySetSyncResponse : WireBaseObject, ISyncResponse
    {
        #region Fields
        [DataMember(Name = "current")]
        public WireHistorySetsResponse Current { get; set; }

        [DataMember(Name = "deleted")]
        public WireHistorySetDeletedUids Deleted { get; set; }

        [DataMember(Name = "next_sync_token")]
        public string Token { get; set; }

        [DataMember(Name = "more_data")]
        public bool HasMoreData { get; set; }

        [DataMember(Name = "overwrite")]
        public bool Overwrite { get; set; }
        #endregion

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitHistorySetSyncResponse(this);
        }

        public IEnumerable<string> CurrentUids()
        {
            // A missing current block or data array gives an empty list rather than null, so
            // callers can enumerate without null checks.
            if (Current?.Data == null)
            {
                return new List<string>();
            }

            // ToArray runs the projection at once, so the result is a fixed array of Ids.
            return Current.Data.Select((x) => x.Id).ToArray();
        }

        public IEnumerable<string> DeletedUids()
        {
            if (Deleted?.Data == null)
            {
                return new List<string>();
            }

            // Returns the array held by Deleted itself, not a copy.
            return Deleted.Data;
        }
    }
}
