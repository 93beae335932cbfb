/*
 * Pairs a single WirePunchUpdate with an array of punch uids, sent as updates and issues_uids.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WirePunchBatchUpdateRequest
    {
        [DataMember(Name = "updates")]
        public WirePunchUpdate Updates { get; set; }
        [DataMember(Name = "issues_uids")]
        public string[] PunchUids { get; set; }
    }
}
