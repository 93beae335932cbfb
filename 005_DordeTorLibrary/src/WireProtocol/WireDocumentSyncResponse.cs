/*
 * One page of a document sync: the current documents in full, the uids deleted since the last
 * token, whether more pages follow, and the token for the next request.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireDocumentSyncResponse : WireBaseObject
    {
        [DataMember(Name = "current")]
        public List<WireDocument> Current { get; set; }

        [DataMember(Name = "deleted")]
        public List<string> Deleted { get; set; }

        [DataMember(Name = "more_data")]
        public bool MoreData { get; set; }

        [DataMember(Name = "next_sync_token")]
        public string NextSyncToken { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitDocumentSyncResponse(this);
        }
    }
}
