/*
 * Builds one update plan per ProjectUser target, turning its recorded changes into a single
 * project-membership API call. A new membership, or a Status change from Removed back to Invited,
 * becomes an invite by email. Other updates become a removal if the status is now Removed, or else
 * a user update carrying the role. Each target's changes are taken from the context just before
 * its plan is yielded.
 */
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.WireProtocol.Plans
{
    public class ProjectUserPlanMaker : IPlanMaker
    {
        public IEnumerable<PreparedUpdatePlan> MakePlans(PlanGeneratorContext context)
        {
            foreach (var projectUser in context.GetTargetsByType<ProjectUser>())
            {
                var targetChanges = new List<RootObjectChange>();
                var changes = context.GetChangesByTarget(projectUser);
                targetChanges.AddRange(changes);
                var changeType = ChangeTypes.DeriveChangeType(changes, ChangeType.None);
                // A Status change from Removed to Invited is treated like a creation, so a removed
                // user is invited again.
                var isMembershipChange = changes.Any(x => x.Property?.Name == "Status" && (UserStatus) x.OldValue == UserStatus.Removed && (UserStatus) x.NewValue == UserStatus.Invited);
                var plan = context.CreatePlan(projectUser.Uid);
                // These are appended after the change type is derived, so they travel with the
                // plan but don't affect which call is chosen.
                targetChanges.AddRange(context.CollectAddAndRemoveChanges(projectUser));

                if (changeType == ChangeType.Create || isMembershipChange)
                {
                    var inviteUser = new WireInviteUserToProject
                    {
                        Email = projectUser.User.Email,
                    };

                    plan.MakeDordeTorApiTask(projectUser, targetChanges, api => api.InviteUserToProject(projectUser.Project.Uid, inviteUser));
                    // Invites add 1 to the user version and removals add 2, while role updates add
                    // nothing.
                    plan.IncrementUserVersion(1);
                }
                else if (changeType == ChangeType.Update)
                {
                    if (projectUser.Status == UserStatus.Removed)
                    {
                        var removeUser = new WireRemoveUserFromProject
                        {
                            UserUid = projectUser.User.Uid,
                        };

                        plan.MakeDordeTorApiTask(projectUser, targetChanges, api => api.RemoveUser(projectUser.Project.Uid, removeUser));
                        plan.IncrementUserVersion(2);
                    }
                    else
                    {
                        var updateUser = new WireUpdateUserOnProject
                        {
                            UserUid = projectUser.User.Uid,
                            RoleUid = projectUser.Role.Uid,
                        };

                        plan.MakeDordeTorApiTask(projectUser, targetChanges, api => api.UpdateUser(projectUser.Project.Uid, updateUser));
                    }
                }

                // Any other change type still yields a plan, but with no API task, and its changes
                // are taken all the same.
                context.TakeChanges(targetChanges);
                yield return new PreparedUpdatePlan(plan, targetChanges);
            }
        }
    }
}
