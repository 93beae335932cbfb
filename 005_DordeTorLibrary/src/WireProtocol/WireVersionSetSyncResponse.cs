/*
 * One version-set sync page that fulfils ISyncResponse: the current sets, the deleted UIDs, the
 * next token, a more-data flag and an overwrite flag. CurrentUids and DeletedUids flatten the two
 * parts to UID sequences and never return null.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using DordeTor.Library.Sync;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireVersionSetSyncResponse : WireBaseObject, ISyncResponse
    {
        [DataMember(Name = "current")]
        public WireVersionSetsResponse Current { get; set; }

        [DataMember(Name = "deleted")]
        public WireVersionSetDeletedUids Deleted { get; set; }

        [DataMember(Name = "next_sync_token")]
        public string Token { get; set; }

        [DataMember(Name = "more_data")]
        public bool HasMoreData { get; set; }

        [DataMember(Name = "overwrite")]
        public bool Overwrite { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitVersionSetSyncResponse(this);
        }

        /// <summary>
        /// Returns an empty list when Current or its PageResult is missing; otherwise it reads the
        /// Id of each set into a new array, so a page of two sets gives two UIDs.
        /// </summary>
        public IEnumerable<string> CurrentUids()
        {
            if (Current?.PageResult == null)
            {
                return new List<string>();
            }

            return Current.PageResult.Select(x => x.Id).ToArray();
        }

        /// <summary>
        /// Returns the response's own Data array rather than a copy, or an empty list when Deleted
        /// or its Data is null.
        /// </summary>
        public IEnumerable<string> DeletedUids()
        {
            if (Deleted?.Data == null)
            {
                return new List<string>();
            }

            return Deleted.Data;
        }
    }
}
