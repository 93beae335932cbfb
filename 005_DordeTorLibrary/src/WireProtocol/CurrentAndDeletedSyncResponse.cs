/*
 * Data-contract shape for a sync reply: a "current" list of items and a "deleted" list of strings.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class CurrentAndDeletedSyncResponse<T>
    {
        [DataMember(Name = "current")]
        public List<T> Current { get; set; }

        [DataMember(Name = "deleted")]
        public List<string> Deleted { get; set; }
    }
}
