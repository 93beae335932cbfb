/*
 * Holds the uids of deleted history sets under data and visits through VisitHistorySetDeletedUids;
 * WireHistorySetSyncResponse carries it as its deleted part.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireHistorySetDeletedUids : WireBaseObject
    {
        #region Fields
        [DataMember(Name = "data")]
        public string[] Data { get; set; }
        #endregion

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitHistorySetDeletedUids(this);
        }
    }
}
