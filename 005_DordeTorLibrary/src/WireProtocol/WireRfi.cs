/*
 * Data contract for one RFI as the server sends it. Most editable fields (answer, question,
 * status, title, assignee, due date, sent date) come with their own updated-on timestamp and
 * updated-by value, so each field's last change can be tracked on its own. The assignee, some
 * updated-by values and the reference list are nested wire types. Accept hands the object to the
 * visitor's VisitRfi, so a visitor can handle each wire type in its own method.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.WireProtocol {
    /// <summary>
    ///     Wire representation of Rfi object.
    /// </summary>
    [DataContract]
    public class WireRfi : WireObject {
        /// <summary>
        /// Every date here is nullable, so an absent key stays null and an unset date is kept apart
        /// from a real one.
        /// </summary>
        [DataMember(Name = "created_at")]
        public DateTime? CreatedDate { get; set; }

        [DataMember(Name = "created_by_id")]
        public string CreatedByUid { get; set; }

        [DataMember(Name = "user_updated_on")]
        public DateTime? UserUpdatedDate { get; set; }

        [DataMember(Name = "updated_on")]
        public DateTime? UpdatedDate { get; set; }

        [DataMember(Name = "answer")]
        public string Answer { get; set; }

        [DataMember(Name = "answer_updated_on")]
        public DateTime? AnswerUpdatedDate { get; set; }

        [DataMember(Name = "answer_updated_by")]
        public string AnswerUpdatedBy { get; set; }

        [DataMember(Name = "question")]
        public string Question { get; set; }

        [DataMember(Name = "question_updated_on")]
        public DateTime? QuestionUpdatedDate { get; set; }

        [DataMember(Name = "question_updated_by")]
        public string QuestionUpdatedBy { get; set; }

        [DataMember(Name = "status_id")]
        public string StatusId { get; set; }

        [DataMember(Name = "status_id_updated_on")]
        public DateTime? StatusIdUpdatedDate { get; set; }

        [DataMember(Name = "status_id_updated_by")]
        public string StatusIdUpdatedBy { get; set; }

        [DataMember(Name = "title")]
        public string Title { get; set; }

        [DataMember(Name = "title_updated_on")]
        public DateTime? TitleUpdatedDate { get; set; }

        [DataMember(Name = "title_updated_by")]
        public string TitleUpdatedBy { get; set; }

        /// <summary>
        /// Holds a wrapper object rather than a plain list; WireRfiAssignedToConverter in the same
        /// namespace builds this wrapper from a read-only list of strings.
        /// </summary>
        [DataMember(Name = "assigned_to")]
        public WireRfiAssignedTo AssignedTo { get; set; }

        [DataMember(Name = "assigned_to_updated_on")]
        public DateTime? AssignedToUpdatedDate { get; set; }

        [DataMember(Name = "assigned_to_updated_by")]
        public string AssignedToUpdatedBy { get; set; }

        [DataMember(Name = "due_date")]
        public DateTime? DueDate { get; set; }

        [DataMember(Name = "due_date_updated_on")]
        public DateTime? DueDateUpdatedDate { get; set; }

        /// <summary>
        /// Unlike the other updated-by fields, which are strings, the due date and sent date record
        /// who updated them as a WireMongoObjectId.
        /// </summary>
        [DataMember(Name = "due_date_updated_by")]
        public WireMongoObjectId DueDateUpdatedBy { get; set; }

        [DataMember(Name = "sent_date")]
        public DateTime? SentDate { get; set; }

        [DataMember(Name = "sent_date_updated_on")]
        public DateTime? SentDateUpdatedDate { get; set; }

        [DataMember(Name = "sent_date_updated_by")]
        public WireMongoObjectId SentDateUpdatedBy { get; set; }

        /// <summary>
        /// Nullable, so a missing num key leaves null rather than zero.
        /// </summary>
        [DataMember(Name = "num")]
        public int? Number { get; set; }

        /// <summary>
        /// Nullable, so three states are possible: locked, unlocked, or not reported.
        /// </summary>
        [DataMember(Name = "locked")]
        public bool? IsLocked { get; set; }

        [DataMember(Name = "references")]
        public List<WireRfiReference> References { get; set; }

        public override void Accept(IWireVisitor visitor) {
            visitor.VisitRfi(this);
        }
    }
}
