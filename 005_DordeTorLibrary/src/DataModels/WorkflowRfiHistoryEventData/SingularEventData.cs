/*
 * History event data carrying one value for a field, serialized as "value".
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.DataModels.WorkflowRfiHistoryEventData
{
    public class SingularEventData : WorkflowRfiHistoryEventData
    {
        [DataMember(Name = "value")]
        public string Value { get; set; }
    }
}
