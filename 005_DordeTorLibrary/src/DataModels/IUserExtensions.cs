/*
 * Adds two helpers on IUser: a full name built by the name formatter, and a check of whether the
 * user is assigned to a punch task, either directly or through one of the user's groups in the
 * task's project.
 */
using System.Linq;
using JetBrains.Annotations;
using DordeTor.Library.Utils;

namespace DordeTor.Library.DataModels
{
    [PublicAPI]
    public static class IUserExtensions
    {
        /// <summary>
        /// Creates a string that represents the name of the current IUser
        /// </summary>
        public static string GetFullName(this IUser user)
        {
            return NameFormatter.FormatName(user, true);
        }

        public static bool IsAssigned(this IUser user, Punch task)
        {
            bool directlyAssigned = task.Assignees
                .Select(x => x.Uid)
                .Contains(user.Uid);
            string[] userGroups =
                task.Project.GetProjectUserByUserUid(user.Uid)
                    .UserGroupMembers
                    .Select(x => x.UserGroup.Uid)
                    .ToArray();
            // Only assignees of type Group are matched against the user's group Uids; e.g. a user
            // in groups A and B, on a task assigned to group B, gives true.
            return directlyAssigned ||
                   task.Assignees.Where(x => x.Type == EntityIdentifierType.Group)
                       .Select(x => x.Uid)
                       .Intersect(userGroups)
                       .Any();
        }
    }
}
