using DordeTor.Library.DataModels;
using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    /// <summary>
    /// A user who has been given access to a project and what role they have in this project
    /// </summary>
    [Table("ProjectUser")]
    public class DbProjectUser : DbProjectObject
    {
        /// <summary>
        /// Foreign key for Role.
        /// </summary>
        public string RoleId { get; set; }

        public string AllowedRoles { get; set; }

        public UserStatus Status { get; set; }

        public DbRole Role { get; set; }

        /// <summary>
        /// The user shares this row's Uid; the key is not a separate column.
        /// </summary>
        [ForeignKey("Uid")]
        [Relationship("Uid")]
        public DbUser User { get; set; }
    }
}
