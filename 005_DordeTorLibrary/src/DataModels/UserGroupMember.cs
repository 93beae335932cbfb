/*
 * Links a project user to a user group, mapped to DbUserGroupMember through the UserGroupId and
 * UserId properties.
 */
using DordeTor.Library.Database;

namespace DordeTor.Library.DataModels
{
    [DbType(typeof(DbUserGroupMember))]
    public class UserGroupMember : ProjectItemObject
    {
        [DbProperty("UserGroupId")]
        public UserGroup UserGroup
        {
            get;
            set;
        }

        public override BaseObject Item
        {
            // Item resolves to the member user rather than the group, and stays null until User is
            // assigned.
            get { return User; }
        }

        public UserGroupMember(Project project) : base(project)
        {
        }

        [DbProperty("UserId")]
        public ProjectUser User
        {
            get;
            set;
        }
    }
}
