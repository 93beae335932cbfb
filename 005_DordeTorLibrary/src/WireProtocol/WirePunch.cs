/*
 * Wire form of a task (punch) item exchanged as JSON. Most members are nullable, so absent keys
 * leave null instead of a default value. Cost and schedule impact, issue list uid, category and
 * root cause pass through MagicValueToNullConverter. The start and due dates use
 * UnixMillisecondsConverter, while the other timestamps get default date handling. Accept
 * dispatches to VisitPunch, and ToString labels the item by Id.
 */
using Newtonsoft.Json;
using DordeTor.Library.DataModels;
using DordeTor.Library.WireProtocol.JsonConverters;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WirePunch : WireObject
    {
        [DataMember(Name = "archived")]
        public bool? IsArchived { get; set; }

        [DataMember(Name = "archived_by")]
        public string ArchivedBy { get; set; }

        /// <summary>
        /// Single-assignee field kept alongside the Assignees and Watchers lists. The Obsolete
        /// attribute raises a compiler warning wherever it is used.
        /// </summary>
        [Obsolete("Deprecated with multiple assignees and watchers")]
        [DataMember(Name = "assigned_to")]
        public string AssignedTo { get; set; }

        [DataMember(Name = "assignees")]
        public List<WireEntityIdentifier> Assignees { get; set; }

        /// <summary>
        /// The C# name Watchers maps to the JSON key followers.
        /// </summary>
        [DataMember(Name = "followers")]
        public List<WireEntityIdentifier> Watchers { get; set; }

        [DataMember(Name = "comments")]
        public List<WireComment> Comments { get; set; }

        [DataMember(Name = "created_at")]
        public DateTime? CreatedDate { get; set; }

        [DataMember(Name = "user_created_at")]
        public DateTime? UserCreatedDate { get; set; }

        [DataMember(Name = "created_by")]
        public string CreatedBy { get; set; }

        [DataMember(Name = "deleted")]
        public bool? IsDeleted { get; set; }

        [DataMember(Name = "deleted_by")]
        public string DeletedBy { get; set; }

        [DataMember(Name = "description")]
        public string Description { get; set; }

        [DataMember(Name = "num")]
        public int? Number { get; set; }

        [DataMember(Name = "photos")]
        public List<string> PhotoIds { get; set; }

        [DataMember(Name = "room")]
        public string Room { get; set; }

        [DataMember(Name = "status")]
        public PunchStatus? Status { get; set; }

        [DataMember(Name = "title")]
        public string Title { get; set; }

        [DataMember(Name = "updated_on")]
        public DateTime? UpdatedDate { get; set; }

        [DataMember(Name = "has_cost_impact")]
        public bool? HasCostImpact { get; set; }

        [DataMember(Name = "has_schedule_impact")]
        public bool? HasScheduleImpact { get; set; }

        [DataMember(Name = "cost_impact")]
        [JsonConverter(typeof(MagicValueToNullConverter))]
        public double? CostImpactDollars { get; set; }
        
        [DataMember(Name = "schedule_impact")]
        [JsonConverter(typeof(MagicValueToNullConverter))]
        public long? ScheduleImpactMilliseconds { get; set; }

        /// <summary>
        /// UnixMillisecondsConverter replaces the default date handling that closed_at and
        /// created_at use; due_at below is converted the same way.
        /// </summary>
        [DataMember(Name = "start_date")]
        [JsonConverter(typeof(UnixMillisecondsConverter))]
        public DateTime? StartDate { get; set; }

        [DataMember(Name = "due_at")]
        [JsonConverter(typeof(UnixMillisecondsConverter))]
        public DateTime? DueDate { get; set; }

        [DataMember(Name = "closed_at")]
        public DateTime? ClosedDate { get; set; }

        [DataMember(Name = "issue_list_uid")]
        [JsonConverter(typeof(MagicValueToNullConverter))]
        public string IssueListUid { get; set; }

        /// <summary>
        /// Serialized under the JSON key string rather than category, so lookups by JSON name must
        /// use string.
        /// </summary>
        [DataMember(Name = "string")]
        [JsonConverter(typeof(MagicValueToNullConverter))]
        public string Category { get; set; }

        [DataMember(Name = "stamp_based")]
        public bool? IsStampBased { get; set; }

        /// <summary>
        /// Type and its label are plain strings, not an enum, so an unknown type key still
        /// deserializes.
        /// </summary>
        [DataMember(Name = "issue_type")]
        public string Type { get; set; }

        [DataMember(Name = "issue_type_label")]
        public string TypeFallbackLabel { get; set; }

        [DataMember(Name = "pending_upload")]
        public bool? Pending { get; set; }

        [DataMember(Name = "root_cause_uid")]
        [JsonConverter(typeof(MagicValueToNullConverter))]
        public string RootCauseUid { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitPunch(this);
        }

        /// <summary>
        /// Renders as "Task: " followed by Id; for example, Id 42 gives "Task: 42".
        /// </summary>
        public override string ToString()
        {
            return $"Task: {Id}";
        }
    }
}
