/*
 * The ForeignKey on Uid makes the row's own key the user key, so there is one row per user.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    [Table("RestrictedUsers")]
    public class DbRestrictedUser : DbProjectObject
    {
        [ForeignKey("Uid")]
        [Relationship("Uid")]
        public DbUser User { get; set; }
    }
}
