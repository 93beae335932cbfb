/*
 * Drives a two-button dialog that gives one role to a set of project members and pending
 * invitations. The constructor preselects a role flag. For a single entry it matches that entry's
 * localized role label, and for any other count it defaults to Collaborator. The primary command
 * first checks that the logged-in member has update permission. It then maps the selected flag to
 * a project role by label id, sets that role on every entry in one project edit, and fires a batch
 * edit event with the entry count and origin.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Admin.UserManagement.ViewModels
{
    using Resources = DordeTor.Localization.Resources;
    public class EditPermissionsDialogViewModel : DialogViewModelBase
    {
        private readonly Project project;
        private readonly DordeTorEvents events;
        /// <summary>
        /// Origin of the edit, passed unchanged to the batch edit event.
        /// </summary>
        private readonly EntityIdentifierType source;

        public IEnumerable<IProjectUser> ProjectUsers { get; }

        [Reactive]
        public bool IsAdminRoleSelected { get; set; }

        [Reactive]
        public bool IsCollaboratorRoleSelected { get; set; }

        [Reactive]
        public bool IsPowerCollaboratorRoleSelected { get; set; }

        public EditPermissionsDialogViewModel(Project project, DordeTorEvents events,
                                              EntityIdentifierType source, IEnumerable<IProjectUser> projectUsers) : base("")
        {
            this.ProjectUsers = projectUsers;
            this.project = project;
            this.events = events;
            this.source = source;

            Title = Resources.EditPermissionsTitle;

            ButtonMode = DialogButtonMode.TwoButtons;
            PrimaryButtonText = Resources.UpdatePermissions;
            SecondaryButtonText = Resources.Cancel;
            PrimaryCommand = ReactiveCommandEx.Create(UpdatePermissionsImpl);

            // Roles are matched by comparing localized labels. A single entry whose label matches
            // none of the three roles leaves every flag false, and the save then falls through to
            // Collaborator.
            if (projectUsers.Count() == 1)
            {
                var projectUser = projectUsers.First();
                var roleOfProjectUser = projectUser.Role.EffectiveLabel;
                if (roleOfProjectUser == Resources.RolePowerCollaborator)
                {
                    IsPowerCollaboratorRoleSelected = true;
                }
                else if (roleOfProjectUser == Resources.RoleAdmin || roleOfProjectUser == Resources.RoleAdministrator)
                {
                    IsAdminRoleSelected = true;
                }
                else if (roleOfProjectUser == Resources.RoleCollaborator)
                {
                    IsCollaboratorRoleSelected = true;
                }
            }
            else
            {
                // Default
                IsCollaboratorRoleSelected = true;
            }
        }

        private void UpdatePermissionsImpl()
        {
            // Single throws if no member, or more than one, is marked as the logged-in user.
            var projectUser = project.Users.Single(t => t.User.IsLoggedInUser);
            // Without the UsersUpdate permission the command returns silently, so no role is
            // changed and no event is fired.
            if (!projectUser.Role.IsActionAllowed(PermissionType.UsersUpdate))
                return;

            Role selectedRole;
            // The flags are checked in the order Power Collaborator, then Admin, with Collaborator
            // as the fallback. If several flags were true, the first one in that order wins.
            if (IsPowerCollaboratorRoleSelected)
            {
                selectedRole = project.Roles.Single(p => p.LabelId == Constants.PowerCollabLocalizationString);
            }
            else if (IsAdminRoleSelected)
            {
                selectedRole = project.Roles.Single(p => p.LabelId == Constants.AdminLocalizationString);
            }
            else
            {
                selectedRole = project.Roles.Single(p => p.LabelId == Constants.CollabLocalizationString);
            }

            // All role changes share one transaction. Members and invitations are separate types,
            // and each has the role set through its own typed case. Any other IProjectUser type
            // throws.
            project.Edit(tx =>
            {
                foreach (var u in ProjectUsers)
                {
                    switch (u)
                    {
                        case ProjectUser user:
                            tx.Set(user, x => x.Role, selectedRole);
                            break;
                        case UserInvitation pendingUser:
                            tx.Set(pendingUser, x => x.Role, selectedRole);
                            break;
                        default:
                            throw new InvalidOperationException($"{nameof(projectUser)}'s type, {u.GetType()}, was not expected.");
                    }
                }
            });

            // The count covers every entry passed in, including entries whose role was already the
            // selected one.
            var count = ProjectUsers.Count();
            events.BatchEditTeam.Fire(new BatchEditTeamEventArgs(source, TeamEditType.Permissions, count));
        }
    }
}
