/*
 * Detail drawer for one project user, where the logged-in user's role decides what the viewer may
 * do. Edit and delete rights each require the matching permission and that the shown user is
 * someone else, compared by email. The delete button follows the delete right.
 */
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.ViewModels;
using ReactiveUI;
using DordeTor.Library.ViewModels.Detail;
using ReactiveUI.Fody.Helpers;
using DordeTor.Localization;

namespace DordeTor.Library.Feature.Admin.UserManagement.ViewModels
{
	public class UserDetailViewModel : DetailDrawerViewModelBase
	{
		[Reactive]
		public IProjectUser ProjectUser { get; set; }

		public bool CanEditUsers { get; }

		public bool CanDeleteUsers { get; }

		/// <summary>
		/// Null when ProjectUser is an IProjectUser of some other type, which also makes the guest
		/// and group members below fall back.
		/// </summary>
		public ProjectUser TypedProjectUser => ProjectUser as ProjectUser;

		//It's useful to have a property for the formatted user group names,
		//so that the presentation can bind bta a list of AssignableViewModels,
		//which will format the string for localization
		public List<AssignableViewModel> UserGroups { get; }

		/// <summary>
		/// A user counts as guest-licensed when more than one role is allowed; the result is false
		/// when the user is not a ProjectUser.
		/// </summary>
		public bool IsUserGuestLicense => TypedProjectUser?.AllowedRoles.Count > 1;

		public string GuestLicenseString => string.Format(DordeTor.Localization.Resources.GuestLicenseString, TypedProjectUser?.FirstName);

		public UserDetailViewModel(Project project, IProjectUser projectUser, ProjectUser loggedInProjectUser) : base()
		{
			Title = projectUser.DisplayString;
			ProjectUser = projectUser;
			CanEditUsers = loggedInProjectUser.Role.IsActionAllowed(PermissionType.UsersUpdate) && ProjectUser.Email != loggedInProjectUser.Email;
			CanDeleteUsers = loggedInProjectUser.Role.IsActionAllowed(PermissionType.UsersDelete) && ProjectUser.Email != loggedInProjectUser.Email;
			// Group entries sorted by display text; the list is empty when the user is not a
			// ProjectUser or has no group members.
			UserGroups = TypedProjectUser?.UserGroupMembers?.Select(x => new AssignableViewModel(x.UserGroup)).OrderBy(x => x.DisplayString).ToList() ?? new List<AssignableViewModel>();
            ShowDeleteButton = CanDeleteUsers;
		}
	}
}
