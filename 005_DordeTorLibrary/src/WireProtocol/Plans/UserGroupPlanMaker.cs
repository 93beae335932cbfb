/*
 * Turns pending model changes on user groups and group memberships into update plans, one plan per
 * group or member that has in-scope changes, with groups handled before members. Each plan may get
 * an API task chosen from the derived change type, always gets a user version increment, and has
 * its changes taken from the context before it is yielded. Because the method is an iterator, no
 * plan is created and no change is taken until the caller enumerates the result.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.WireProtocol.UserGroupWires;
using System.Collections.Generic;
using System.Linq;

namespace DordeTor.Library.WireProtocol.Plans
{
	public class UserGroupPlanMaker : IPlanMaker
	{
		public IEnumerable<PreparedUpdatePlan> MakePlans(PlanGeneratorContext context)
		{
			foreach (var group in context.GetTargetsByType<UserGroup>())
			{
				var changes = GetAllUserGroupChanges(context, group);

				// An empty list means no plan is created for this target.
				if (changes.Count == 0)
				{
					// Nothing to do here, since there are no in scope changes related to this group.
					continue;
				}

				var changeType = ChangeTypes.DeriveChangeType(changes);
				var plan = context.CreatePlan(group.Uid);

				if (changeType == ChangeType.Create)
				{
					var createGroup = new WireUserGroup()
					{
						Name = group.Name
					};
					DordeTorApiTaskMaker.MakeDordeTorApiTask(
						plan,
						UpdateTaskType.DordeTorApiCall,
						group,
						changes,
						api => api.CreateUserGroup(group.Project.Uid, group.Uid, createGroup)
					);
				}
				else if (changeType == ChangeType.Update && changes.Any(x => x.Property?.Name == nameof(UserGroup.IsDeleted)))
				{
					// An update becomes a server-side delete only when one of its changes touches
					// IsDeleted; any other update adds no API task but still increments the
					// version.
					DordeTorApiTaskMaker.MakeDordeTorApiTask(
						plan,
						UpdateTaskType.DordeTorApiCall,
						group,
						changes,
						api => api.DeleteUserGroup(group.Project.Uid, group.Uid)
					);
				}

				IncrementVersionTaskMaker.IncrementUserVersion(plan);

				context.TakeChanges(changes);
				yield return new PreparedUpdatePlan(plan, changes);
			}

			foreach (var userGroupMember in context.GetTargetsByType<UserGroupMember>())
			{
				var changes = GetAllUserGroupMemberChanges(context, userGroupMember);

				if (changes.Count == 0)
				{
					// Nothing to do here, since there are no in scope changes related to this group member.
					continue;
				}

				var changeType = ChangeTypes.DeriveChangeType(changes);
				var plan = context.CreatePlan(userGroupMember.Uid);

				if (changeType == ChangeType.Create)
				{
					var addUserToUserGroupRequest = new WireAddUserToUserGroupRequest()
					{
						UserUid = userGroupMember.User.Uid
					};
					DordeTorApiTaskMaker.MakeDordeTorApiTask(
					plan,
						UpdateTaskType.DordeTorApiCall,
						userGroupMember,
						changes,
						api => api.AddUserToUserGroup(userGroupMember.Project.Uid,
							userGroupMember.UserGroup.Uid,
							addUserToUserGroupRequest)
					);
				}
				else if (changeType == ChangeType.Delete)
				{
					// Members are removed on a Delete change type, whereas groups are deleted
					// through an update of the IsDeleted flag.
					DordeTorApiTaskMaker.MakeDordeTorApiTask(
						plan,
						UpdateTaskType.DordeTorApiCall,
						userGroupMember,
						changes,
						api => api.DeleteUserFromUserGroup(
						userGroupMember.Project.Uid,
							userGroupMember.UserGroup.Uid,
							userGroupMember.User.Uid)
					);
				}

				IncrementVersionTaskMaker.IncrementUserVersion(plan);

				context.TakeChanges(changes);
				yield return new PreparedUpdatePlan(plan, changes);
			}
		}

		private List<RootObjectChange> GetAllUserGroupChanges(PlanGeneratorContext context, UserGroup userGroup)
		{
			// Changes to Users are left out here because the member loop collects them.
			var changes = context.GetChangesByTarget(userGroup)
				.Where(x => x.Property?.Name != nameof(UserGroup.Users))
				.ToList();

			// These project-level Add changes are picked from all context changes without
			// filtering by this group.
			changes.AddRange(context.Changes.Where(
				x => x.ChangeType == ChangeType.Add && x.Property?.Name == nameof(Project.UserGroupsIncludingDeleted)));
			return changes;
		}

		private List<RootObjectChange> GetAllUserGroupMemberChanges(PlanGeneratorContext context, UserGroupMember userGroupMember)
		{
			var changes = context.GetChangesByTarget(userGroupMember).ToList();

			// Add and Remove changes on UserGroup.Users are likewise selected from all context
			// changes without filtering by this member.
			changes.AddRange(context.Changes.Where(
				x => (x.ChangeType == ChangeType.Add || x.ChangeType == ChangeType.Remove) &&
				     x.Property?.Name == nameof(UserGroup.Users)));
			return changes;
		}
	}
}
