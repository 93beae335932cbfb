using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Admin.UserManagement.ViewModels
{
	using Resources = DordeTor.Localization.Resources;

	/// <summary>
	/// Invites the typed email address to the project with the chosen role. An address already on
	/// the project is refused through the given notice, and the dialog stays open.
	/// </summary>
	public class InviteRealUsersDialogViewModel : DialogViewModelBase
	{
		private readonly ApplicationArea area = ApplicationArea.TeamManagement;
		private readonly Project project;
		private readonly DordeTorEvents events;
		private readonly CannotInviteUserAlreadyOnProject cannotInviteUserAlreadyOnProject;

		[Reactive] public bool IsAdminRoleSelected { get; set; }
		[Reactive] public bool IsPowerCollaboratorRoleSelected { get; set; }
		[Reactive] public bool IsCollaboratorRoleSelected { get; set; } = true;
		[Reactive] public string EmailsToInvite { get; set; }

		/// <summary>
		/// The suggestions of the email field.
		/// </summary>
		public IEnumerable<User> AllDatabaseUsers { get; }

		/// <summary>
		/// Opens the batch invite dialog.
		/// </summary>
		public Func<Task> ShowBatchInviteDialog { get; }

		public InviteRealUsersDialogViewModel(Project project, DordeTorEvents events, Func<Task> showBatchInviteDialog,
			CannotInviteUserAlreadyOnProject cannotInviteUserAlreadyOnProject) : base("")
		{
			this.project = project;
			this.events = events;
			this.cannotInviteUserAlreadyOnProject = cannotInviteUserAlreadyOnProject;
			ShowBatchInviteDialog = showBatchInviteDialog;
			AllDatabaseUsers = project.Users.Select(x => x.User).ToArray();

			Title = Resources.InviteNewUsers;
			ButtonMode = DialogButtonMode.ThreeButtons;
			PrimaryButtonText = Resources.Invite;
			SecondaryButtonText = Resources.Cancel;
			// The optional button opens the batch invite dialog over this one; this one closes
			// (Optional) once that has closed.
			OptionalButtonText = Resources.BatchInviteUsers;
			OptionalCommand = ReactiveCommandEx.CreateFromTask(ShowBatchInviteDialog);
			PrimaryAutomaticallyClosesDialog = false;
			PrimaryCommand = ReactiveCommandEx.CreateFromTask(async () =>
			{
				if (await InviteImpl())
				{
					Result = DialogResult.Primary;
					CloseCommand.SafeExecute(Result);
				}
			});
		}

		private async Task<bool> InviteImpl()
		{
			var email = EmailsToInvite?.Trim();
			if (string.IsNullOrEmpty(email))
			{
				return false;
			}

			if (project.ActiveUsersWithPendingInvitees.Any(x => email.Equals(x.Email, StringComparison.InvariantCultureIgnoreCase)))
			{
				await cannotInviteUserAlreadyOnProject();
				return false;
			}

			var labelId = IsPowerCollaboratorRoleSelected ? Constants.PowerCollabLocalizationString
				: IsAdminRoleSelected ? Constants.AdminLocalizationString
				: Constants.CollabLocalizationString;
			var role = project.Roles.Single(p => p.LabelId == labelId);

			project.Edit(tx => project.InviteUser(tx, email, role));
			events.Dialogs.InviteUsers.Committed.Fire(area, new List<string> { email });
			return true;
		}
	}
}
