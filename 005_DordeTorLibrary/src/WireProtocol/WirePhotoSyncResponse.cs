/*
 * One page of a photo sync. It holds the current photos as a paged list, deleted entries as a
 * paged list of strings, a next-sync token and a more-data flag. Accept hands the object to
 * IWireVisitor.VisitPhotoSyncResponse, so visitors handle it by its concrete type.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WirePhotoSyncResponse : WireBaseObject
    {
        [DataMember(Name = "current")]
        public WirePageListBase<WirePhoto> Current { get; set; }

        [DataMember(Name = "deleted")]
        public WirePageListBase<string> Deleted { get; set; }

        [DataMember(Name = "next_sync_token")]
        public string NextSyncToken { get; set; }

        [DataMember(Name = "more_data")]
        public bool MoreData { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitPhotoSyncResponse(this);
        }
    }
}
