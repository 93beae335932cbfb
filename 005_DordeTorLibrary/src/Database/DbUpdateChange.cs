using DordeTor.Library.DataModels;
using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    /// <inheritdoc />
    /// <summary>
    /// A class corresponding to the UpdateChange table in the database.
    /// </summary>
    [Table("UpdateChanges")]
    public class DbUpdateChange : DbSyncObject
    {
        /// <summary>
        /// Join row between an update task and one change.
        /// </summary>
        public string TaskId { get; set; }
        public string ChangeId { get; set; }

        public DbUpdateTask Task { get; set; }
        public DbChange Change { get; set; }
    }
}
