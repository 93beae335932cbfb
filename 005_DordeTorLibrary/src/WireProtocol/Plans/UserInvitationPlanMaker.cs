/*
 * For each UserInvitation target, derives a change type from the target's own changes and picks
 * one project-membership API call. Create sends an invite. Delete sends a removal. Update sends a
 * removal when the status is Removed, otherwise a role update. Any other change type builds no API
 * task. Every plan still gets a user-version increment of 1, and its collected changes are passed
 * to context.TakeChanges and returned with the plan.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reactive;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.WireProtocol.Plans
{
    public class UserInvitationPlanMaker : IPlanMaker
    {
        public IEnumerable<PreparedUpdatePlan> MakePlans(PlanGeneratorContext context)
        {
            foreach (var invitation in context.GetTargetsByType<UserInvitation>())
            {
                var changes = new List<RootObjectChange>();
                var changeInfo = context.GetChangesByTarget(invitation);
                changes.AddRange(changeInfo);
                // Derived from the target's changes alone, before the add/remove changes are
                // appended below, so those never affect which branch runs.
                var lastChangeType = ChangeTypes.DeriveChangeType(changeInfo);
                var updatePlan = context.CreatePlan(invitation.Uid);

                // The list now holds both sets, and every API task below receives it.
                changes.AddRange(context.CollectAddAndRemoveChanges(invitation));

                if (lastChangeType == ChangeType.Create)
                {
                    var inviteUser = new WireInviteUserToProject
                    {
                        Email = invitation.Email,
                        RoleUid = invitation.Role.Uid,
                    };

                    // Only this branch passes an explicit task type (InviteUser), and it sends
                    // just the email and the role's Uid.
                    DordeTorApiTaskMaker.MakeDordeTorApiTask(
                        updatePlan,
                        UpdateTaskType.InviteUser,
                        invitation,
                        changes,
                        api => api.InviteUserToProject(invitation.Project.Uid, inviteUser));
                }
                else if (lastChangeType == ChangeType.Delete)
                {
                    var removeUser = new WireRemoveUserFromProject
                    {
                        UserUid = invitation.Uid,
                    };

                    DordeTorApiTaskMaker.MakeDordeTorApiTask(
                        updatePlan,
                        invitation,
                        changes,
                        api => api.RemoveUser(invitation.Project.Uid, removeUser));
                }
                else if (lastChangeType == ChangeType.Update)
                {
                    // An Update to Removed status sends a removal with the UserUid set, like the
                    // Delete branch.
                    if (invitation.Status == UserStatus.Removed)
                    {
                        var removeUser = new WireRemoveUserFromProject
                        {
                            UserUid = invitation.Uid,
                        };
                        DordeTorApiTaskMaker.MakeDordeTorApiTask(updatePlan, invitation, changes, api => api.RemoveUser(invitation.Project.Uid, removeUser));
                    }
                    else
                    {
                        // Only the role is sent, so a changed email on an existing invitation is
                        // not transmitted here.
                        var updateUser = new WireUpdateUserOnProject()
                        {
                            RoleUid = invitation.Role.Uid,
                        };

                        DordeTorApiTaskMaker.MakeDordeTorApiTask(updatePlan, invitation, changes, api => api.UpdateUser(invitation.Project.Uid, updateUser));
                    }
                }

                // Runs after whichever branch was taken, including when none matched.
                IncrementVersionTaskMaker.IncrementUserVersion(updatePlan, 1);
                // Hands over the full list, target changes plus add/remove changes, the same list
                // returned with the plan.
                context.TakeChanges(changes);
                yield return new PreparedUpdatePlan(updatePlan, changes);
            }
        }
    }
}
