/*
 * Data contract for one page of root cause sync data. Categories and root causes each arrive split
 * into current and deleted sets through CurrentAndDeletedSyncResponse. A token and a has_more flag
 * come back with each page.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using DordeTor.Library.Sync;
using DordeTor.Library.WireProtocol.JsonConverters;

namespace DordeTor.Library.WireProtocol
{
    /// <summary>
    ///     Wire class for root cause responses as defined by the DordeTor API.
    /// </summary>
    [DataContract]
    public class WireRootCauseResponse : WireBaseObject
    {
        [DataMember(Name = "root_cause_categories")]
        public CurrentAndDeletedSyncResponse<WireRootCauseCategory> Categories { get; set; }

        [DataMember(Name = "root_causes")]
        public CurrentAndDeletedSyncResponse<WireRootCause> RootCauses { get; set; }

        /// <summary>
        /// Read from the token key, unlike the sheet and snapshot sync responses, which use
        /// next_sync_token.
        /// </summary>
        [DataMember(Name = "token")]
        public string NextToken { get; set; }

        [DataMember(Name = "has_more")]
        public bool HasMore { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitRootCauseResponse(this);
        }
    }
}
