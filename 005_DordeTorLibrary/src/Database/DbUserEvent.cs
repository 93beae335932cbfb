/*
 * Maps a UserEvents row in a project database: an event's type, version, sequence number, raw
 * EventData text and seen flag. User points to a DbProjectUser, not a DbUser.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    [Table("UserEvents")]
    public class DbUserEvent : DbProjectObject
    {
        public DateTime? CreatedDate { get; set; }
        public string EventData { get; set; }
        public int Sequence { get; set; }
        public string Type { get; set; }
        public string Version { get; set; }
        public bool SeenByUser { get; set; }
        public string UserId { get; set; }

        // Navigation Properties
        public DbProjectUser User { get; set; }
    }
}
