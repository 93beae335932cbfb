/*
 * Maps a UserGroupMembers row that links a user to a user group by UserGroupId and UserId, with
 * navigation properties for both ends.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    [Table("UserGroupMembers")]
    public class DbUserGroupMember : DbProjectObject
    {
        public string UserGroupId { get; set; }
        public string UserId { get; set; }

        // Navigation Properties
        public DbUserGroup UserGroup { get; set; }
        public DbUser User { get; set; }
    }
}
