/*
 * Maps a Comments row: text attached to any target by TargetUid, with a type, an action, a
 * sequence number, the author's uid, and both stored and user-supplied creation dates.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using DordeTor.Library.Database;

namespace DordeTor.Library.DataModels
{
    [Table("Comments")]
    public class DbComment : DbProjectObject
    {
        public string Text { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime UserCreatedDate { get; set; }
        public string TargetUid { get; set; }
        public CommentType Type { get; set; }
        public int SequenceNumber { get; set; }
        public CommentAction Action { get; set; }
        public string CreatedByUid { get; set; }
    }
}
