/*
 * Maps a WorkflowRfis row in a project database: one RFI with its title, question and due dates.
 * Each lifecycle step, such as creation, voiding, answering, distribution, review and submission,
 * has its own timestamp and user uid. StatusId pairs with the Status navigation to a
 * DbWorkflowRfiStatus row. Answers, references and history events in other tables point back to
 * this row through their WorkflowRfiId.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Database
{
    [Table("WorkflowRfis")]
    public class DbWorkflowRfi : DbProjectObject
    {
        /// <summary>
        /// Key value for the Status navigation below; EF Core pairs the two by naming convention.
        /// </summary>
        public string StatusId { get; set; }

        public DbWorkflowRfiStatus Status { get; set; }

        // Properties

        public string Title { get; set; }
        /// <summary>
        /// Number and Revision are both nullable, so a row may exist without either.
        /// </summary>
        public int? Number { get; set; }
        public string Question { get; set; }
        public DateTime? ManagerApprovalDueDate { get; set; }
        public DateTime? AnswerDueDate { get; set; }
        public DateTime? UserCreatedAt { get; set; }

        /// <summary>
        /// Managers, Reviewers and Watchers are each a single string, so each list of people is
        /// held in one column rather than in a join table.
        /// </summary>
        public string Managers { get; set; }
        public string Reviewers { get; set; }
        public string Watchers { get; set; }

        public int? Revision { get; set; }
        public string SubcontractorNumber { get; set; }

        public string CreatedByUid { get; set; }
        public DateTime? CreatedAt { get; set; }

        public DateTime? VoidedAt { get; set; }
        public string VoidedByUid { get; set; }

        public string Directions { get; set; }
        public DateTime? PublicationDueDate { get; set; }
        public DateTime? ReturnedAt { get; set; }

        public DateTime? UpdatedAt { get; set; }
        public string UpdatedByUid { get; set; }

        public DateTime? AnsweredAt { get; set; }
        public string AnsweredDirectlyByUid { get; set; }
        public DateTime? AnsweredDirectlyAt { get; set; }

        public string DistributedByUid { get; set; }
        public DateTime? DistributedAt { get; set; }

        public string SentForReviewByUid { get; set; }
        public DateTime? SentForReviewAt { get; set; }

        public string SubmitterUid { get; set; }
        public DateTime? SubmittedAt { get; set; }

        /// <summary>
        /// BallInCourtUids likewise keeps several uids in one string column.
        /// </summary>
        public string BallInCourtUids { get; set; }
    }
}
