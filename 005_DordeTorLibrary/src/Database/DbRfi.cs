/*
 * Maps a workflow RFI to the Rfis table. Most editable fields come as a triple of value,
 * ...UpdatedDate and ...UpdatedBy, so each field's last change is tracked on its own instead of
 * only through the row-wide UpdatedDate.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    [Table("Rfis")]
    public class DbRfi : DbProjectObject
    {
        public int Number { get; set; }
        public bool IsLocked { get; set; }

        public DateTime CreatedDate { get; set; }
        public string CreatedBy { get; set; }

        /// <summary>
        /// UserUpdatedDate is nullable, while UpdatedDate always holds a value.
        /// </summary>
        public DateTime? UserUpdatedDate { get; set; }
        public DateTime UpdatedDate { get; set; }

        public string Answer { get; set; }
        public DateTime? AnswerUpdatedDate { get; set; }
        public string AnswerUpdatedBy { get; set; }

        public string Question { get; set; }
        public DateTime? QuestionUpdatedDate { get; set; }
        public string QuestionUpdatedBy { get; set; }

        /// <summary>
        /// StatusId holds the key of the DbRfiStatus reached through Status, which supplies the
        /// label and color.
        /// </summary>
        public string StatusId { get; set; }
        public DbRfiStatus Status { get; set; }
        public DateTime? StatusUpdatedDate { get; set; }
        public string StatusUpdatedBy { get; set; }

        public string Title { get; set; }
        public DateTime? TitleUpdatedDate { get; set; }
        public string TitleUpdatedBy { get; set; }

        public string AssignedTo { get; set; }
        public DateTime? AssignedToUpdatedDate { get; set; }
        public string AssignedToUpdatedBy { get; set; }

        public DateTime? DueDate { get; set; }
        public DateTime? DueDateUpdatedDate { get; set; }
        public string DueDateUpdatedBy { get; set; }

        public DateTime? SentDate { get; set; }
        public DateTime? SentDateUpdatedDate { get; set; }
        public string SentDateUpdatedBy { get; set; }
    }
}
