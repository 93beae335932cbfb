/*
 * Data-contract payload naming a referenced item by uid and type, serialized under the keys "uid"
 * and "type".
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.DataModels.WorkflowRfiHistoryEventData
{
    [DataContract]
    public class ReferenceEventData
    {
        [DataMember(Name = "uid")]
        public string ReferenceUid { get; set; }

        [DataMember(Name = "type")]
        public NewReferenceType Type { get; set; }
    }
}
