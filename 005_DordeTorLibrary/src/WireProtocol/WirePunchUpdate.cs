/*
 * Set of punch fields for a batch update, sent inside WirePunchBatchUpdateRequest as updates.
 * Every member is a string or a nullable status, so a field left unset is null. It carries only
 * single-assignee assigned_to, not the assignee lists of WirePunch.
 */
using System.Runtime.Serialization;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WirePunchUpdate
    {
        [DataMember(Name = "assigned_to")]
        public string AssignedTo { get; set; }

        [DataMember(Name = "room")]
        public string Room { get; set; }
        [DataMember(Name = "title")]
        public string Title { get; set; }
        [DataMember(Name = "description")]
        public string Description { get; set; }
        [DataMember(Name = "status")]
        public PunchStatus? Status { get; set; }
        [DataMember(Name = "stamp")]
        public string Stamp { get; set; }
        
        [DataMember(Name = "issue_list_uid")]
        public string IssueListUid { get; set; }
    }
}
