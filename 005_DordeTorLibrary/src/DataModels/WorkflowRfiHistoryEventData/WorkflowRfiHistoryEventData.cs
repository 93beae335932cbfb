using System.Runtime.Serialization;

namespace DordeTor.Library.DataModels.WorkflowRfiHistoryEventData
{
    /* WARNING: any field to which datacontract is applied must not be null. If you need it to be null use IsRequired=false of DataMember (which will instruct client to interpret absence of a field as null). */

    [DataContract]
    public class EntityEventData
    {
        /// <summary>
        /// Serialized as "uid" and must not be null under the warning above.
        /// </summary>
        [DataMember(Name = "uid")]
        public string AssignableUid { get; set; }

        [DataMember(Name = "type")]
        public EntityIdentifierType Type { get; set; }
    }

    /// <summary>
    /// Carries no DataContract attribute of its own, so its DataMember names take effect only if
    /// the base type's contract applies.
    /// </summary>
    public class WorkflowRfiListEventData<T> : WorkflowRfiHistoryEventData
    {
        /// <summary>
        /// Items added and removed in one history change; per the warning above, send empty arrays
        /// rather than null.
        /// </summary>
        [DataMember(Name = "added")]
        public T[] Added { get; set; }

        [DataMember(Name = "removed")]
        public T[] Removed { get; set; }
    }

    [DataContract]
    public class AnswerReferenceEventData : ReferenceEventData
    {
        [DataMember(Name = "answer_uid")]
        public string AnswerUid { get; set; }
    }

}
