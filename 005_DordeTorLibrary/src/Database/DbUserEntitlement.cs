/*
 * Maps a UserEntitlements row in the root database, tied to a user through UserId and User, with a
 * sheet-limit switch, an optional count and a scope.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    [Table("UserEntitlements")]
    public class DbUserEntitlement : DbObject
    {
        public string UserId { get; set; }
        public bool SheetLimitEnabled { get; set; }
        public int? SheetLimitCount { get; set; }
        public string ScopeType { get; set; }
        public string ScopeId { get; set; }

        public DbUser User { get; set; }
    }
}
