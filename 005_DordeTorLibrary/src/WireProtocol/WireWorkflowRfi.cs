/*
 * Describes a workflow RFI as exchanged over the wire: its project, status, number, question,
 * answers and references, and the actor and time of each workflow step, such as submission,
 * review, distribution, direct answer, return and voiding. Each actor field holds a WirePointer.
 * Date handling is split: three due dates use Newtonsoft's IsoDateTimeConverter, and every other
 * timestamp uses Iso8601DateTimeConverter. Accept passes the object to VisitWorkflowRfi.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using DordeTor.Library.WireProtocol.JsonConverters;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireWorkflowRfi : WireObject
    {
        [DataMember(Name = "project_uid")]
        public string ProjectUid { get; set; }

        [DataMember(Name = "status_uid")]
        public string StatusUid { get; set; }

        [DataMember(Name = "title")]
        public string Title { get; set; }

        /// <summary>
        /// Nullable, so an RFI without a number deserializes with Number null instead of 0;
        /// Revision below follows the same rule.
        /// </summary>
        [DataMember(Name = "number")]
        public int? Number { get; set; }

        [DataMember(Name = "question")]
        public string Question { get; set; }

        /// <summary>
        /// Answers arrive embedded as full WireWorkflowRfiAnswer objects; the list stays null when
        /// the key is missing.
        /// </summary>
        [DataMember(Name = "answers")]
        public List<WireWorkflowRfiAnswer> Answers { get; set; }

        /// <summary>
        /// The due dates use Newtonsoft's built-in IsoDateTimeConverter, unlike the timestamps
        /// further down; changing one converter leaves the other group's format untouched.
        /// </summary>
        [JsonConverter(typeof(IsoDateTimeConverter))]
        [DataMember(Name = "manager_approval_due_date")]
        public DateTime? ManagerApprovalDueDate { get; set; }

        [JsonConverter(typeof(IsoDateTimeConverter))]
        [DataMember(Name = "answer_due_date")]
        public DateTime? AnswerDueDate { get; set; }

        /// <summary>
        /// Event times use Iso8601DateTimeConverter, and all of them are nullable, so an absent
        /// value stays null rather than DateTime.MinValue.
        /// </summary>
        [DataMember(Name = "answered_at")]
        [JsonConverter(typeof(Iso8601DateTimeConverter))]
        public DateTime? AnsweredAt { get; set; }

        [DataMember(Name = "user_created_at")]
        [JsonConverter(typeof(Iso8601DateTimeConverter))]
        public DateTime? UserCreatedAt { get; set; }

        [DataMember(Name = "managers")]
        public List<WirePointer> Managers { get; set; }

        [DataMember(Name = "reviewers")]
        public List<WirePointer> Reviewers { get; set; }

        [DataMember(Name = "watchers")]
        public List<WirePointer> Watchers { get; set; }

        [DataMember(Name = "revision")]
        public int? Revision { get; set; }

        /// <summary>
        /// The wire key is "sub_number"; the value is a string, so it is kept verbatim with no
        /// numeric parsing.
        /// </summary>
        [DataMember(Name = "sub_number")]
        public string SubcontractorNumber { get; set; }

        [DataMember(Name = "created_by")]
        public WirePointer CreatedBy { get; set; }

        [DataMember(Name = "created_at")]
        [JsonConverter(typeof(Iso8601DateTimeConverter))]
        public DateTime? CreatedAt { get; set; }

        /// <summary>
        /// AnsweredDirectlyBy and AnsweredDirectlyAt form a pair, as do the other By/At fields; the
        /// serializer sets each half independently, so one can be present without the other.
        /// </summary>
        [DataMember(Name = "answered_directly_by")]
        public WirePointer AnsweredDirectlyBy { get; set; }

        [JsonConverter(typeof(Iso8601DateTimeConverter))]
        [DataMember(Name = "answered_directly_at")]
        public DateTime? AnsweredDirectlyAt { get; set; }

        [DataMember(Name = "references")]
        public List<WireWorkflowRfiReference> References { get; set; }

        [JsonConverter(typeof(Iso8601DateTimeConverter))]
        [DataMember(Name = "voided_at")]
        public DateTime? VoidedAt { get; set; }

        [DataMember(Name = "voided_by")]
        public WirePointer VoidedBy { get; set; }

        [DataMember(Name = "directions")]
        public string Directions { get; set; }

        [DataMember(Name = "publication_due_date")]
        [JsonConverter(typeof(IsoDateTimeConverter))]
        public DateTime? PublicationDueDate { get; set; }

        [DataMember(Name = "updated_by")]
        public WirePointer UpdatedBy { get; set; }

        [JsonConverter(typeof(Iso8601DateTimeConverter))]
        [DataMember(Name = "updated_at")]
        public DateTime? UpdatedAt { get; set; }

        [DataMember(Name = "distributed_by")]
        public WirePointer DistributedBy { get; set; }

        [JsonConverter(typeof(Iso8601DateTimeConverter))]
        [DataMember(Name = "distributed_at")]
        public DateTime? DistributedAt { get; set; }

        [JsonConverter(typeof(Iso8601DateTimeConverter))]
        [DataMember(Name = "returned_at")]
        public DateTime? ReturnedAt { get; set; }

        [DataMember(Name = "sent_for_review_by")]
        public WirePointer SentForReviewBy { get; set; }

        [JsonConverter(typeof(Iso8601DateTimeConverter))]
        [DataMember(Name = "sent_for_review_at")]
        public DateTime? SentForReviewAt { get; set; }

        [DataMember(Name = "submitter")]
        public WirePointer Submitter { get; set; }

        [DataMember(Name = "submitted_at")]
        [JsonConverter(typeof(Iso8601DateTimeConverter))]
        public DateTime? SubmittedAt { get; set; }

        /// <summary>
        /// A list, so several WirePointer entries can be held at once.
        /// </summary>
        [DataMember(Name = "ball_in_court")]
        public List<WirePointer> BallInCourt { get; set; }

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitWorkflowRfi(this);
        }
    }
}
