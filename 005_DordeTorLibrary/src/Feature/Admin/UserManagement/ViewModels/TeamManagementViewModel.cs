/*
 * Backs a team screen that lists a project's users and user groups, tracks which rows are checked,
 * and deletes users or creates and deletes groups. The constructor wires everything: filter
 * changes are debounced into one `filterUpdated` stream. That stream re-filters both derived
 * collections and recomputes the two tri-state "all checked" flags. The selected tab index drives
 * button visibility, clears both selections and sets `TabTypeSelected`. Each command runs a
 * private `Impl` method that shows dialogs first, then applies changes in a single `Project.Edit`
 * transaction. The image-deployer members only forward to the injected container.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.Comparers;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Admin.UserManagement.ViewModels {
    public class TeamManagementViewModel : BaseViewModel, IOnDemandImageDeployerContainer {
        [Reactive]
        public bool? AreAllUsersChecked {
            get;
            set;
        } = false;

        [Reactive]
        public bool? AreAllUserGroupsChecked {
            get;
            set;
        } = false;

        [Reactive]
        public int SelectedTabIndex {
            get;
            set;
        }

        [Reactive]
        public bool IsDeletingUsersAllowed {
            get;
            set;
        }

        /// <summary>
        /// Derived from `SelectedTabIndex` in the tab-change handler. Index 0 maps to `User`, and
        /// every other index maps to `Group`.
        /// </summary>
        [Reactive]
        public EntityIdentifierType TabTypeSelected {
            get;
            private set;
        } = EntityIdentifierType.User;

        [ObservableAsProperty]
        public bool ShowInviteButton { get; }

        [ObservableAsProperty]
        public bool ShowCreateGroupButton { get; }

        [ObservableAsProperty]
        public bool ShowDeleteGroupButton { get; }

        [ObservableAsProperty]
        public bool IsDeleting { get; }

        [ObservableAsProperty]
        public bool HasGroups { get; }

        /// <summary>
        /// `Single` throws unless exactly one project user has `IsLoggedInUser` set. The
        /// constructor and `DeleteUsersImpl` both depend on that.
        /// </summary>
        public ProjectUser LoggedInProjectUser => Project?.Users.Single(t => t.User.IsLoggedInUser);

        public bool CanInvite { get; }

        public bool CanCreateGroup { get; }

        public ReactiveCommand<Unit, Unit> DeleteSelectedUsers { get; }
        public ReactiveCommand<Unit, Unit> CreateUserGroup { get; }
        public ReactiveCommand<Unit, Unit> DeleteUserGroup { get; }

        public TeamManagementFilterModel Filter { get; }

        public string InviteButtonToolTip { get; }

        public Project Project { get; }
        public ObservableCollectionEx<IProjectUser> SelectedUsers { get; }
        public DerivedCollection<IProjectUser> FilteredUsers { get; }

        public ObservableCollectionEx<UserGroup> SelectedUserGroups { get; }
        public DerivedCollection<UserGroup> FilteredUserGroups { get; }

        private readonly IApplication application;
        private readonly AssignableOnDemandImageDeployerContainer onDemandImageDeployerContainer;

        private readonly ConfirmMultipleUserDeleteDialog confirmMultipleUserDeleteDialog;
        private readonly ConfirmUserDeleteDialog confirmUserDeleteDialog;
        private readonly CouldNotDeleteUsers couldNotDeleteUsersDialog;
        private readonly CreateUserGroupDialog createUserGroupDialog;
        private readonly ConfirmDeleteUserGroupDialog confirmDeleteUserGroupDialog;
        private readonly SelectUserToUserGroupDialog selectUserToUserGroupDialog;

        public TeamManagementViewModel(
            Project project,
            IApplication application = null,
            AssignableOnDemandImageDeployerContainer onDemandImageDeployerContainer = null,
            ConfirmMultipleUserDeleteDialog confirmMultipleUserDeleteDialog = null,
            ConfirmUserDeleteDialog confirmUserDeleteDialog = null,
            CouldNotDeleteUsers couldNotDeleteUsersDialog = null,
            CreateUserGroupDialog createUserGroupDialog = null,
            ConfirmDeleteUserGroupDialog confirmDeleteUserGroupDialog = null,
            SelectUserToUserGroupDialog selectUserToUserGroupDialog = null
        ) {
            this.application = application;
            this.onDemandImageDeployerContainer = onDemandImageDeployerContainer;

            this.confirmMultipleUserDeleteDialog = confirmMultipleUserDeleteDialog;
            this.confirmUserDeleteDialog = confirmUserDeleteDialog;
            this.couldNotDeleteUsersDialog = couldNotDeleteUsersDialog;
            this.createUserGroupDialog = createUserGroupDialog;
            this.confirmDeleteUserGroupDialog = confirmDeleteUserGroupDialog;
            this.selectUserToUserGroupDialog = selectUserToUserGroupDialog;

            SelectedUsers = new ObservableCollectionEx<IProjectUser>();
            SelectedUserGroups = new ObservableCollectionEx<UserGroup>();

            Project = project;

            Filter = new TeamManagementFilterModel(application.Events)
                .AddTo(disposables);

            // Evaluated once at construction. `DeleteSelectedUsers` observes this property as its
            // can-execute condition.
            IsDeletingUsersAllowed = LoggedInProjectUser.Role.IsActionAllowed(PermissionType.UsersDelete);

            CanInvite = project.IsActionAllowed(PermissionType.UsersCreate);
            // Group creation is allowed by comparing the role's label id with the admin constant,
            // not by a permission check.
            CanCreateGroup = LoggedInProjectUser.Role.LabelId == Constants.AdminLocalizationString;

            InviteButtonToolTip = CanInvite ? DordeTor.Localization.Resources.InviteUsersWindowTitle : DordeTor.Localization.Resources.UserCantInvite;

            // Throttle emits only after the filter has been quiet for `TypingDebounce`, so typing
            // "abc" re-filters once rather than three times. The same stream drives both lists and
            // the checkbox flags.
            var filterUpdated = Observable.FromEventPattern(h => Filter.FilterUpdated += h, h => Filter.FilterUpdated -= h)
                .ToUnit()
                .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
                .ObserveOn(RxApp.MainThreadScheduler);

            var changeSubscription = new RollingDisposable();
            disposables.Add(changeSubscription);

            // The logged-in user is removed first, so they never appear in the list. The filter's
            // user predicate is then re-run on each `filterUpdated`, and results are delivered on
            // the UI thread.
            FilteredUsers = Project.ActiveUsersWithPendingInvitees
                .DeriveFilter(
                    filter: x => !x.IsLoggedInUser)
                .ChainFilter(Filter.AcceptProjectUser, null, filterUpdated)
                .ChainSchedule(RxApp.MainThreadScheduler)
                .AddTo(disposables);
            
            var comparer = new NaturalSortComparer<UserGroup>(x => x.Name)
                .AddTo(disposables);

            // Natural sort by name places "Group 2" before "Group 10", which a plain string sort
            // would reverse.
            FilteredUserGroups = Project.UserGroups
                .DeriveFilter(Filter.AcceptUserGroup, null, filterUpdated)
                .ChainOrder(comparer)
                .ChainSchedule(RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // `StartWith` supplies the initial value. Without it, `HasGroups` would stay false
            // until the group collection first changed.
            Project.UserGroups
                .Changed()
                .Select(_ => Project.UserGroups.Count > 0)
                .StartWith(Project.UserGroups.Count > 0)
                .ToPropertyEx(this, x => x.HasGroups)
                .AddTo(disposables);

            // Example: with 5 active users and pending invitees, 5 selected gives true, 2 selected
            // gives null, and 0 selected gives false. Groups follow the same rule against
            // `Project.UserGroups.Count`.
            filterUpdated
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(() => {
                    var usersSelected = SelectedUsers?.Count;
                    var usersTotal = Project.ActiveUsersWithPendingInvitees.Count;
                    if (usersSelected==usersTotal) {
                        AreAllUsersChecked = true;
                    }
                    else if (SelectedUsers.Any()) {
                        AreAllUsersChecked = null;
                    }
                    else {
                        AreAllUsersChecked = false;
                    }

                    var userGroupsSelected = SelectedUserGroups?.Count;
                    var userGroupsTotal = Project.UserGroups.Count;
                    if (userGroupsSelected == userGroupsTotal) {
                        AreAllUserGroupsChecked = true;
                    }
                    else if (SelectedUserGroups.Any()) {
                        AreAllUserGroupsChecked = null;
                    }
                    else {
                        AreAllUserGroupsChecked = false;
                    }
                });

            // The invite button shows only on the first tab, and only when inviting is permitted.
            this.WhenAnyValue(x => x.SelectedTabIndex)
                .Select(index => index == 0 && CanInvite)
                .ToPropertyEx(this, x => x.ShowInviteButton)
                .AddTo(disposables);

            this.WhenAnyValue(x => x.SelectedTabIndex)
                .Select(index => index == 1 && CanCreateGroup)
                .ToPropertyEx(this, x => x.ShowCreateGroupButton)
                .AddTo(disposables);

            // Merging the tab index with the selection count re-evaluates on either change. The
            // result reuses the current `ShowCreateGroupButton` value, so delete shows only where
            // create is shown and at least one group is checked.
            this.WhenAnyValue(x => x.SelectedTabIndex)
                .Merge(this.WhenAnyValue(x => x.SelectedUserGroups.Count))
                .Select(a => ShowCreateGroupButton && SelectedUserGroups.Any())
                .ToPropertyEx(this, x => x.ShowDeleteGroupButton)
                .AddTo(disposables);

            // Clearing both selections on a tab switch keeps delete commands from acting on rows
            // hidden in the other tab. A `TabTypeSelected` event is then fired with the new type.
            this.WhenChanged(x => x.SelectedTabIndex)
                .Subscribe(index => {
                    SelectedUsers.Clear();
                    SelectedUserGroups.Clear();

                    TabTypeSelected = SelectedTabIndex == 0
                        ? EntityIdentifierType.User
                        : EntityIdentifierType.Group;

                    application.Events.TabTypeSelected.Fire(new TabTypeSelectedEventArgs(
                        NavigationSource.TeamManagement,
                        TabTypeSelected.ToEnumMemberString()
                    ));
                })
                .AddTo(disposables);

            // `IsExecuting` is exposed as `IsDeleting`, so the view can reflect an in-progress
            // delete, including while dialogs are open.
            DeleteSelectedUsers = ReactiveCommandEx.CreateFromTask(
                this.WhenAnyValue(vm => vm.IsDeletingUsersAllowed),
                DeleteUsersImpl);
            DeleteSelectedUsers.IsExecuting
                .ToPropertyEx(this, x => x.IsDeleting)
                .AddTo(disposables);

            // Create is executable only while the create button is visible, which means tab 1 and
            // an admin role.
            CreateUserGroup = ReactiveCommandEx.CreateFromTask(
                this.WhenAnyValue(vm => vm.ShowCreateGroupButton),
                CreateUserGroupImpl);

            DeleteUserGroup = ReactiveCommandEx.CreateFromTask(
                this.WhenAnyValue(vm => vm.ShowDeleteGroupButton),
                DeleteUserGroupImpl);
        }

        /// <summary>
        /// Steps run in order: re-check the delete permission, snapshot the selection, drop the
        /// logged-in user, confirm with the user, edit in one transaction, then fire a batch event
        /// with the count.
        /// </summary>
        private async Task DeleteUsersImpl() {
            if (!LoggedInProjectUser.Role.IsActionAllowed(PermissionType.UsersDelete)) {
                return;
            }

            // `ToArray` takes a snapshot, so selection changes during the awaited dialogs do not
            // alter what is deleted.
            var projectUsers = SelectedUsers.ToArray();
            if (projectUsers.Length == 0) {
                return;
            }

            projectUsers = projectUsers
                .Where(x => !string.Equals(x.Email, Project.DataModel.LoggedInUser.Email, StringComparison.InvariantCultureIgnoreCase))
                .ToArray();

            if (projectUsers.Length == 0) {
                await couldNotDeleteUsersDialog.Invoke();
                return;
            }

            if (!await UserConfirmsDelete(projectUsers)) {
                return;
            }

            // All status changes go into one edit transaction rather than one edit per user.
            Project.Edit(tx => {
                foreach (var user in projectUsers) {
                    // Project users are kept with status `Removed`. Invitations are marked
                    // `Removed` and also deleted from the project.
                    if (user is ProjectUser projectUser) {
                        tx.Set(projectUser, x => x.Status, UserStatus.Removed);
                    }
                    else if (user is UserInvitation userInvitation) {
                        tx.Set(userInvitation, x => x.Status, UserStatus.Removed);
                        tx.Delete(userInvitation);
                    }
                }
            });

            application.Events.BatchEditTeam.Fire(new BatchEditTeamEventArgs(
                EntityIdentifierType.User,
                TeamEditType.RemoveUsers,
                projectUsers.Length));
        }

        /// <summary>
        /// The dialog receives the names of all groups, deleted ones included. A null, empty or
        /// whitespace name ends creation before any user selection.
        /// </summary>
        private async Task CreateUserGroupImpl() {
            var groupName = await createUserGroupDialog.Invoke(
                Project.UserGroupsIncludingDeleted.Select(x => x.Name)
            );
            if (string.IsNullOrWhiteSpace(groupName)) {
                return;
            }

            var selectedUsers = await selectUserToUserGroupDialog.Invoke(Project, groupName);

            // The group, its members and its link to the project are created in one transaction.
            // Each group and each member gets a fresh GUID string as its `Uid`.
            Project.Edit(tx => {
                var userGroup = tx.Create<UserGroup>(Project);
                tx.Set(userGroup, x => x.Name, groupName);
                tx.Set(userGroup, x => x.Uid, Guid.NewGuid().ToString());

                foreach (var user in selectedUsers) {
                    var userGroupMember = tx.Create<UserGroupMember>(Project);
                    tx.Set(userGroupMember, x => x.User, user);
                    tx.Set(userGroupMember, x => x.UserGroup, userGroup);
                    tx.Set(userGroupMember, x => x.Uid, Guid.NewGuid().ToString());

                    // Each member record points at both its user and its group, and is also added
                    // to the group's `Users` list.
                    tx.Add(userGroup, x => x.Users, userGroupMember);
                }

                // The group is added to `UserGroupsIncludingDeleted`, not to `UserGroups`.
                tx.Add(Project, x => x.UserGroupsIncludingDeleted, userGroup);
            });
        }

        /// <summary>
        /// Deletion is soft: `IsDeleted` is set to true and no record is removed. The dialog is
        /// told whether more than one group is selected, so it can word the prompt for the plural
        /// case.
        /// </summary>
        private async Task DeleteUserGroupImpl() {
            var userGroups = SelectedUserGroups.ToArray();
            var confirmUserDeleted = await confirmDeleteUserGroupDialog.Invoke(userGroups.Count() > 1);
            if (confirmUserDeleted) {
                Project.Edit(tx => {
                    foreach (var userGroup in userGroups) {
                        tx.Set(userGroup, x => x.IsDeleted, true);
                    }
                });
            }
        }

        /// <summary>
        /// An empty input returns false without showing a dialog. One user is confirmed by email,
        /// and several users are confirmed by count.
        /// </summary>
        private async Task<bool> UserConfirmsDelete(IEnumerable<IProjectUser> users) {
            if (!users.Any()) {
                return false;
            }

            if (users.Count() == 1) {
                var user = users.First();
                return await confirmUserDeleteDialog.Invoke(user.Email);
            }

            return await confirmMultipleUserDeleteDialog.Invoke(users.Count());
        }

        /// <summary>
        /// The `addToQueue` argument is not passed on; the container always receives false.
        /// </summary>
        public Task<string> Prioritize(object item, Action<bool> isDeploying, bool useThumbnail, bool addToQueue = false) {
            return onDemandImageDeployerContainer.Prioritize(item, isDeploying, useThumbnail, false);
        }

        /// <summary>
        /// Forwards directly to the injected on-demand image deployer container.
        /// </summary>
        public Task Deprioritize(object item, bool useThumbnail) {
            return onDemandImageDeployerContainer.Deprioritize(item, useThumbnail);
        }

        /// <summary>
        /// Resource lookup is likewise delegated to the container, with thumbnails as the default.
        /// </summary>
        public DordeTor.Library.Resources.IResource ItemResource(object item, bool thumbnail = true) {
            return onDemandImageDeployerContainer.ItemResource(item, thumbnail);
        }
    }
}
