/*
 * History event data for an RFI, split into list, scalar and static fields. List fields stay as
 * raw JObjects, while the others use typed event data classes.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json.Linq;
using DordeTor.Library.DataModels;
using WorkflowRfiHistoryEventData = DordeTor.Library.DataModels.WorkflowRfiHistoryEventData;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WorkflowRfiHistoryEventDataResponse
    {
        /// <summary>
        /// Each array starts empty, so a newly constructed instance holds no null arrays.
        /// </summary>
        [DataMember(Name = "list_fields")]
        public JObject[] ListFields { get; set; } = new JObject[0];

        [DataMember(Name = "scalar_fields")]
        public WorkflowRfiHistoryEventData.ScalarEventData[] ScalarFields { get; set; } = new WorkflowRfiHistoryEventData.ScalarEventData[0];

        [DataMember(Name = "static_fields")]
        public WorkflowRfiHistoryEventData.SingularEventData[] StaticFields { get; set; } = new WorkflowRfiHistoryEventData.SingularEventData[0];
    }
}
