/*
 * History event data for a changed field, carrying its old and new values under "old_value" and
 * "new_value".
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.DataModels.WorkflowRfiHistoryEventData
{
    [DataContract]
    public class ScalarEventData : WorkflowRfiHistoryEventData
    {
        [DataMember(Name = "old_value")]
        public string OldValue { get; set; }

        [DataMember(Name = "new_value")]
        public string NewValue { get; set; }
    }
}
