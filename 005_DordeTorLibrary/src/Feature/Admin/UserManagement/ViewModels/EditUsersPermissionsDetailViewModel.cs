/*
 * Backs a detail drawer that summarizes a multi-user selection and opens the permissions dialog
 * for it. Whether editing is available comes from the logged-in member's UsersUpdate permission
 * and a non-empty selection. That flag gates the command, which awaits the supplied dialog
 * delegate with the current selection. A role tally is rebuilt whenever the selection changes or
 * the command stops executing, so the counts refresh after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.ViewModels.Detail;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Admin.UserManagement.ViewModels
{
    using Resources = DordeTor.Localization.Resources;
    public class EditUsersPermissionsDetailViewModel : DetailDrawerViewModelBase
    {
        [Reactive]
        public ImmutableArray<IProjectUser> SelectedProjectUsers { get; set; } = ImmutableArray<IProjectUser>.Empty;

        [ObservableAsProperty]
        public Dictionary<string, int> RoleCountDictionary { get; }

        [ObservableAsProperty]
        public bool CanEditUsers { get; }

        public ProjectUser LoggedInProjectUser { get; }
        public ReactiveCommand<Unit, Unit> EditUsers { get; }

        public EditUsersPermissionsDetailViewModel(Project project, DordeTorEvents events,
                                                   EntityIdentifierType source, EditSelectedUsersPermissionsDialog editSelectedUsersPermissionsDialog)
        {
            LoggedInProjectUser = project.LoggedInProjectUser;

            // This is re-evaluated only when the selection changes. The permission is read from
            // the member captured at the start of the constructor.
            this.WhenAnyValue(x => x.SelectedProjectUsers)
                .Select(_ =>
                        LoggedInProjectUser.Role.IsActionAllowed(PermissionType.UsersUpdate)
                        && SelectedProjectUsers.Any())
                .ToPropertyEx(this, x => x.CanEditUsers);

            EditUsers = ReactiveCommandEx.CreateFromTask(this.WhenAnyValue(v => v.CanEditUsers), async () =>
            {
                await editSelectedUsersPermissionsDialog(project, events, source, SelectedProjectUsers);
            });

            Observable.Merge(
                          this.WhenAnyValue(x => x.SelectedProjectUsers).ToUnit(),
                          EditUsers.IsExecuting.Where(x => !x).ToUnit())
                      .Select(_ =>
                      {
                          // Invited entries are left out of the role groups. The groups are keyed
                          // by the role's display label, so two distinct role objects with the
                          // same label would make ToDictionary throw.
                          var roleCount = SelectedProjectUsers
                                          .Where(user => user.Status != UserStatus.Invited)
                                          .GroupBy(user => user.Role)
                                          .ToDictionary(
                                              users => users.First().Role.EffectiveLabel,
                                              users => users.Count());

                          // The Invited key is always written, even when its count is zero. For
                          // example, two admin-labelled members, one collaborator and one
                          // invitation give Admin 2, Collaborator 1, Invited 1.
                          roleCount[Resources.Invited] = SelectedProjectUsers.Count(user => user.Status == UserStatus.Invited);
                          return roleCount;
                      })
                      .ToPropertyEx(this, vm => vm.RoleCountDictionary)
                      .AddTo(disposables);
        }
    }
}
