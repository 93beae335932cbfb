/*
 * One page of user events from a sync call: the events in Data, plus the token to send for the
 * next page; Accept routes to VisitUserEventListSyncResponse.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireUserEventListSyncResponse : WireBaseObject
    {
        [DataMember(Name = "data")]
        public WireUserEvent[] Data { get; set; }

        [DataMember(Name = "next_sync_token")]
        public string NextSyncToken { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitUserEventListSyncResponse(this);
        }
    }
}
