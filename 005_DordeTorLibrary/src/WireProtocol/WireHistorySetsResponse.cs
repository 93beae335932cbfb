/*
 * Wraps an array of WireHistorySet under data; WireHistorySetSyncResponse uses it for its current
 * sets, and CurrentUids reads their Ids.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireHistorySetsResponse : WireBaseObject
    {
        #region Fields
        [DataMember(Name = "data")]
        public WireHistorySet[] Data { get; set; }
        #endregion

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitHistorySetsResponse(this);
        }
    }
}
