using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    /// <summary>
    /// An entity corresponding to a project role
    /// </summary>
    [Table("Roles")]
    public class DbRole : DbProjectObject
    {
        public string Label { get; set; }
        public string LabelId { get; set; }
        public bool IsDefault { get; set; }

        /// <summary>
        /// Permissions keyed by RoleId.
        /// </summary>
        public List<DbRolePermission> Permissions { get; set; }
    }
}
