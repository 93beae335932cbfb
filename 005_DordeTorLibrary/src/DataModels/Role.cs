using System.Collections.Generic;
using System.Diagnostics;
using DordeTor.Library.Database;
using DordeTor.Localization;

namespace DordeTor.Library.DataModels
{
    [DbType(typeof(DbRole))]
    public class Role : ProjectObject
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ChildObjectList<RolePermission> permissions;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly List<ProjectUser> users = new();

        /// <summary>
        /// Localized role name, to be displayed to the user.
        /// Corresponds to the "Label" column in DB and blueprint.
        /// </summary>
        [DbProperty("Label")]
        public string Label { get; set; }

        /// <summary>
        /// Localized role ID, to be stored and used for additional logic.
        /// Corresponds to the "LabelId" column in DB and blueprint.
        /// </summary>
        [DbProperty("LabelId")]
        public string LabelId { get; set; }

        /// <summary>
        /// Localized role string familiar to iOS users. It might be a custom user label,
        /// or a standardized label, or blank - so it's different from both `Label` and `LabelId`.
        /// This property is not backed by the DB; it is included here for ease of comparison
        /// with iOS functionality. It is not backed by the DB and does not have an exact Android
        /// equivalent.
        /// </summary>
        public string EffectiveLabel => I18NResources.GetLocalizedRoleString(Label, LabelId);

        /// <summary>
        /// Specify if the role is a default role, which is always available for new users.
        /// Corresponds to the "IsDefault" column in DB and blueprint.
        /// </summary>
        [DbProperty("IsDefault")]
        public bool IsDefault { get; set; }

        /// <summary>
        /// List of role permissions. In DB, paired with RolePermission, does not have own table.
        /// Corresponds to the "Privileges" relationship in blueprint tables.
        /// </summary>
        [DbContainerProperty("RoleId")]
        public ChildObjectList<RolePermission> Permissions => permissions;

        /// <summary>
        /// List of users that belong to this role. In DB, paired with ProjectUser
        /// @see ProjectUser::RoleId.
        /// Corresponds to the "Assignees" relationship in blueprint tables.
        /// </summary>
        public List<ProjectUser> Users => users;

        /// <summary>
        /// Quick access to any currently assigned permission;
        /// assumes no duplicates exist in Permissions.
        /// </summary>
        private HashSet<PermissionType> hashedPermissions;

        public Role(Project project) : base(project)
        {
            // Created before the event handler is attached so the first added permission has a set
            // to land in.
            hashedPermissions = new HashSet<PermissionType>();
            // Every child added to the list gets its Role set to this instance, which
            // RolePermission needs to derive its Uid.
            permissions = new ChildObjectList<RolePermission>(x => x.Role = this);
            // The lookup set is kept in step with Permissions through this event, so
            // IsActionAllowed never scans the list; permissions added or removed without raising
            // it are not reflected here.
            Permissions.ChildObjectListCollectionChanged += (sender, args) =>
            {
                if (args.Added != null)
                {
                    hashedPermissions.Add(args.Added.Permission);
                }
                if (args.Removed != null)
                {
                    // Removing one of two entries with the same PermissionType drops it from the
                    // set even though another remains, which is why Permissions is assumed to hold
                    // no duplicates.
                    hashedPermissions.Remove(args.Removed.Permission);
                }
            };
        }

        /// <inheritdoc />
        public override string ToString()
        {
            // Label may be null, in which case string concatenation yields just the parenthesised
            // Uid.
            return Label + " (" + Uid + ")";
        }

        /// <summary>
        /// Answers from the hashed set only, so a role with no permissions allows nothing.
        /// </summary>
        public bool IsActionAllowed(PermissionType action)
        {
            return hashedPermissions.Contains(action);
        }

        /// <summary>
        /// Gives the same result as EffectiveLabel.
        /// </summary>
        public string GetLocalizedRoleString()
        {
            return I18NResources.GetLocalizedRoleString(Label, LabelId);
        }

        /// <summary>
        /// The localized name of the role with this uid, from the project's role label ids; null
        /// for an unknown uid.
        /// </summary>
        public static string RoleNameByUidIn(string roleUid, IReadOnlyDictionary<string, string> labelIdsByUid)
        {
            return roleUid != null && labelIdsByUid.TryGetValue(roleUid, out var labelId)
                ? I18NResources.GetLocalizedRoleString(null, labelId)
                : null;
        }
    }
}
