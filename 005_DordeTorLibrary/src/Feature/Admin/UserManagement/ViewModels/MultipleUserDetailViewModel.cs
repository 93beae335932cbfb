/*
 * Shows the detail pane for a set of selected project users, titling it with the selection count
 * and showing the delete button only when the logged-in user's role allows deleting users.
 */
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.ViewModels.Dialog;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using static DordeTor.Localization.PluralLists;
using DordeTor.Localization;

namespace DordeTor.Library.Feature.Admin.UserManagement.ViewModels
{
	/// <summary>
	/// View model for adding users from people management screen
	/// </summary>
	public class MultipleUserDetailViewModel : EditUsersPermissionsDetailViewModel
	{
		public bool CanDeleteUsers => LoggedInProjectUser.Role.IsActionAllowed(PermissionType.UsersDelete);

		public MultipleUserDetailViewModel(Project project,
		                                   DordeTorEvents events,
		                                   EntityIdentifierType source,
		                                   ImmutableArray<IProjectUser> selectedProjectUsers,
		                                   EditSelectedUsersPermissionsDialog editSelectedUsersPermissionsDialog)
		: base(project, events, source, editSelectedUsersPermissionsDialog)
		{
			SelectedProjectUsers = selectedProjectUsers;
			// Read once here, so a later change to the logged-in user's role does not update
			// ShowDeleteButton.
			ShowDeleteButton     = CanDeleteUsers;
			
			// Fires at once with the constructor's selection and again on each reassignment, so
			// three selected users give the plural form for 3 selected.
			this.WhenAnyValue(x => x.SelectedProjectUsers)
			    .Subscribe(() => Title = PersonPluralForms.ToCountAndObjectSelected(SelectedProjectUsers.Count()))
			    .AddTo(disposables);
		}
	}
}
