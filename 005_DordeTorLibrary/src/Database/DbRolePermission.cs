using System.ComponentModel.DataAnnotations.Schema;

namespace DordeTor.Library.Database
{
    /// <summary>
    /// An entity corresponding to permissions for a project role
    /// </summary>
    [Table("RolePermissions")]
    public class DbRolePermission : DbProjectObject
    {
        public string PermissionName { get; set; }
        public string RoleId { get; set; }
        /// <summary>
        /// Navigation for RoleId.
        /// </summary>
        public DbRole Role { get; set; }
    }
}
