/*
 * One page of a task sync: current punches, an optional deleted part, an optional next token and a
 * more_data flag.
 */
using JetBrains.Annotations;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol.TaskWires
{
    [DataContract]
    public class WireTasksSyncResponse : WireBaseObject
    {
        [DataMember(Name = "current")]
        public WireTasksSyncCurrentPart Current { get; set; }

        [DataMember(Name = "deleted")]
        [CanBeNull]
        public WireTasksSyncDeletedPart Deleted { get; set; }

        [DataMember(Name = "next_sync_token")]
        [CanBeNull]
        public string NextSyncToken { get; set; }

        [DataMember(Name = "more_data")]
        public bool MoreData { get; set; }

        /// <summary>
        /// Dispatches only the response itself, so visiting Current and Deleted is up to the
        /// visitor.
        /// </summary>
        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitTasksSyncResponse(this);
        }
    }
}
