using DordeTor.Library.Database;
using DordeTor.Utils;

namespace DordeTor.Library.DataModels
{
    [DbType(typeof(DbRolePermission))]
    public class RolePermission : ProjectObject
    {
        /// <summary>
        /// References role that this permission belongs to.
        /// Corresponds to "RoleId" column in DB, same as in blueprint.
        /// </summary>
        [DbProperty("RoleId")]
        public Role Role { get; set; }

        /// <summary>
        /// Permission type that this permission defines.
        /// Corresponds to "PermissionName" column in DB, same as in blueprint.
        /// </summary>
        [DbProperty("PermissionName")]
        public PermissionType Permission { get; set; }

        public RolePermission(Project project) : base(project) {}

        /// <summary>
        /// Builds the composite identifier from the role Uid and the enum member name, for example
        /// a role "r1" with a permission named "Edit" gives "r1:Edit".
        /// </summary>
        public static string GenerateUid(string roleUid, PermissionType permission)
        {
            return roleUid + ":" + EnumMemberCache.GetEnumMemberName(permission);
        }

        public override string Uid
        {
            get
            {
                // Without an owning role there is no identifier, so a detached permission reports
                // null.
                return Role == null ? null : GenerateUid(Role.Uid, Permission);
            }
            set
            {
                // Any assignment throws, so loaders must set Role and Permission instead of Uid.
                throw new System.InvalidOperationException("You should not set the Uid for RolePermission as it is derived.");
            }
        }
    }
}
