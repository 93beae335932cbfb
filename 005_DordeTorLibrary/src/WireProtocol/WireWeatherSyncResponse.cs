/*
 * One weather sync page: the records sit inside Current.Data, MoreData flags further pages, and
 * NextSyncToken is the token for the next request; Accept routes to VisitWeatherSyncResponse.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireWeatherSyncResponse : WireBaseObject
    {
        [DataMember(Name = "current")]
        public WireWeatherSyncResponseCurrentPart Current { get; set; }

        [DataMember(Name = "more_data")]
        public bool MoreData { get; set; }

        [DataMember(Name = "next_sync_token")]
        public string NextSyncToken { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitWeatherSyncResponse(this);
        }
    }
}
