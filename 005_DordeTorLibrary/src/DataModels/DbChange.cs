/*
 * Records one change in the Changes table. It stores the target's type and uid, the property
 * touched, the ChangeType, and the old and new values with their type names, all as strings.
 * ChangeSetId groups changes under a DbChangeSet, and Tasks lists the DbUpdateChange rows tied to
 * this change. TargetType and TargetUid are required, and TargetUid is limited to 400 characters.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using DordeTor.Library.Database;

namespace DordeTor.Library.DataModels
{
    [Table("Changes")]
    public class DbChange : DbSyncObject
    {
        public string ChangeSetId { get; set; }
        [Required] public string TargetType { get; set; }
        [Required, MaxLength(400)] public string TargetUid { get; set; }
        public string PropertyName { get; set; }
        public ChangeType ChangeType { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public string OldValueType { get; set; }
        public string NewValueType { get; set; }

        public DbChangeSet ChangeSet { get; set; }
        public List<DbUpdateChange> Tasks { get; set; }

        public override string ToString()
        {
            return $"DbChange(OldValue: {OldValue}, NewValue: {NewValue}, ChangeType: {ChangeType}, PropertyName: {PropertyName})";
        }
    }
}
