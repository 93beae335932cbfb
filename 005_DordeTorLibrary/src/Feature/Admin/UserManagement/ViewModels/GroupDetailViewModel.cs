/*
 * View model for one user group's drawer. Its members command opens the member picker and applies
 * the result in a single project edit. Memberships whose user was not picked are removed from the
 * group and deleted, and picked users who are not yet members get a new UserGroupMember. Once the
 * command stops executing, the group's users are read back into Members, the placeholder
 * visibility and the base class's SelectedProjectUsers.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Windows;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Admin.UserManagement.ViewModels
{
	/// <summary>
	/// Drawer of one user group: its members, the permissions edit of the base class for them, and
	/// the dialog that picks the group's members.
	/// </summary>
	public class GroupDetailViewModel : EditUsersPermissionsDetailViewModel
	{
		[Reactive]
		public ImmutableArray<ProjectUser> Members { get; private set; }

		[Reactive]
		public Visibility ShowMemberPlaceholderText { get; private set; }

		/// <summary>
		/// Same rule as creating a group in the team screen: admins only.
		/// </summary>
		public bool CanEditUserGroup { get; }

		public ReactiveCommand<Unit, Unit> ManageUserGroupMembers { get; }

		public GroupDetailViewModel(Project project,
		                            DordeTorEvents events,
		                            EntityIdentifierType source,
		                            UserGroup group,
		                            EditSelectedUsersPermissionsDialog editSelectedUsersPermissionsDialog,
		                            SelectUserToUserGroupDialog manageUserGroupMembersDialog)
		: base(project, events, source, editSelectedUsersPermissionsDialog)
		{
			Title = group.Name;
			// Worked out once at construction, so a later change of the logged-in user's role is
			// not reflected.
			CanEditUserGroup = LoggedInProjectUser.Role.LabelId == Constants.AdminLocalizationString;

			ManageUserGroupMembers = ReactiveCommandEx.CreateFromTask(async () =>
			{
				// The returned users are the whole wanted membership, compared against group.Users
				// by User.
				var selectedUsers = (await manageUserGroupMembersDialog(project, group.Name, group.Uid)).ToList();

				project.Edit(tx =>
				{
					// Example: members A and B, and the dialog returns B and C. A's membership is
					// removed and deleted, and C gets a new membership below.
					foreach (var member in group.Users.Where(x => !selectedUsers.Contains(x.User)).ToList())
					{
						tx.Remove(group, x => x.Users, member);
						tx.Delete(member);
					}

					// Users who already have a membership are skipped, so picking an existing
					// member again creates no duplicate.
					foreach (var user in selectedUsers.Where(user => group.Users.All(x => x.User != user)))
					{
						var userGroupMember = tx.Create<UserGroupMember>(project);
						tx.Set(userGroupMember, x => x.User, user);
						tx.Set(userGroupMember, x => x.UserGroup, group);
						tx.Set(userGroupMember, x => x.Uid, Guid.NewGuid().ToString());

						tx.Add(group, x => x.Users, userGroupMember);
					}
				});
			});

			// The members are read again each time the members dialog closes.
			ManageUserGroupMembers.IsExecuting.Where(x => !x).ToUnit()
				.Subscribe(() =>
				{
					Members = group.Users.Select(x => x.User).ToImmutableArray();
					ShowMemberPlaceholderText = Members.IsEmpty ? Visibility.Visible : Visibility.Collapsed;
					SelectedProjectUsers = Members.CastArray<IProjectUser>();
				})
				.AddTo(disposables);
		}
	}
}
