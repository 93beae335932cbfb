/*
 * Chooses which detail drawer the team management screen shows for the current selection.
 * ProcessSelection and ToggleDrawer send one item to OpenSingleSelectionDrawer and several to the
 * multi-user or multi-group openers, which reuse a matching top drawer by replacing its selection.
 * IsViewingCurrentUser is shared state that marks the logged-in user's editing drawer; both close
 * methods clear it. The tab type from SetCurrentTabType goes to each drawer created afterwards.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Windows.Controls;
using DordeTor.DetailDrawers;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
using DordeTor.Library.ViewModels.Detail;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Utils;
using DordeTor.Windows;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Feature.Admin.UserManagement.DetailDrawers
{
    public class TeamManagementDrawerManager : BaseDrawerManager
    {
        /// <summary>
        /// Raises change notifications through the Reactive attribute; set in
        /// OpenSingleSelectionDrawer and cleared by CloseAll and CloseAllNoAnimation.
        /// </summary>
        [Reactive]
        public bool IsViewingCurrentUser { get; private set; }

        public ReactiveCommand<Unit, Unit> ToggleCurrentUserDrawer { get; }

        /// <summary>
        /// Defaults to User until SetCurrentTabType is called; drawers that are already open keep
        /// the value they were built with.
        /// </summary>
        private EntityIdentifierType _currentTabType = EntityIdentifierType.User;

        private readonly IApplication _application;

        private readonly ProjectUser _loggedInProjectUser;

        private readonly ReactiveCommand<Unit, Unit> _deleteSelectedUsers;

        private readonly EditSelectedUsersPermissionsDialog _editSelectedUsersPermissionsDialog;

        private readonly SelectUserToUserGroupDialog _manageUserGroupMembersDialog;

        public TeamManagementDrawerManager(

            Project project,
            Panel drawerContainer,
            IContainerWindow window,
            ProjectUser loggedInProjectUser,
            ReactiveCommand<Unit, Unit> deleteSelectedUsers,
            IApplication? application = null,
            EditSelectedUsersPermissionsDialog? editSelectedUsersPermissionsDialog = null,
            SelectUserToUserGroupDialog? manageUserGroupMembersDialog = null)

            : base(drawerContainer, window, project)

        {
            // Optional dependencies are stored with the null-forgiving operator, and the
            // drawer-opening methods dereference _application, so it has to be supplied before any
            // drawer is opened.
            _application = application!;
            _loggedInProjectUser = loggedInProjectUser;
            _deleteSelectedUsers = deleteSelectedUsers;
            _editSelectedUsersPermissionsDialog = editSelectedUsersPermissionsDialog!;
            _manageUserGroupMembersDialog = manageUserGroupMembersDialog!;

            ToggleCurrentUserDrawer = ReactiveCommandEx.Create(() =>
            {
                // Example: with the flag false, the command opens the logged-in user, which sets
                // the flag and shows the editing drawer; running it again closes everything and
                // resets the flag.
                if (IsViewingCurrentUser)
                    CloseAll();
                else
                    OpenSingleSelectionDrawer(loggedInProjectUser);
            });
        }

        public void ToggleDrawer(IEnumerable<IAssignableObject> selected)
        {
            // When any drawer is open, the selection is ignored and everything closes, rather than
            // switching to the new selection.
            if (HasOpenDrawer)
                CloseAll();
            else
                ProcessSelection(selected);
        }

        public void ProcessSelection(IEnumerable<IAssignableObject> selected)
        {
            // Materialised once so the length checks and type filters do not enumerate the
            // sequence repeatedly.
            var selectedData = selected.ToArray();

            if (selectedData.Length == 1)
                OpenSingleSelectionDrawer(selectedData.First());
            else if (selectedData.Length > 1)
            {
                var selectedUsers = selectedData.OfType<IProjectUser>().ToImmutableArray();
                var selectedGroups = selectedData.OfType<UserGroup>().ToImmutableArray();

                // Users take precedence: a mixed selection opens only the multi-user drawer and
                // ignores the groups, and a selection of neither kind does nothing.
                if (selectedUsers.Any())
                    OpenMultipleUserDrawer(selectedUsers);
                else if (selectedGroups.Any())
                    OpenMultipleUserGroupDrawer(selectedGroups);
            }
            else if (HasOpenDrawer && selectedData.Length == 0 && !IsViewingCurrentUser)
                CloseAll();
        }

        public void OpenSingleSelectionDrawer(IAssignableObject assignable)
        {
            switch (assignable)
            {
                case IProjectUser projectUser:
                    // Selecting the logged-in user while their editing drawer is shown clears the
                    // flag and opens the ordinary UserDetail instead; selecting anyone else always
                    // clears it.
                    IsViewingCurrentUser = projectUser == _loggedInProjectUser && !IsViewingCurrentUser;

                    if (IsViewingCurrentUser)
                        AddDrawer(new EditLoggedInUserDetail(project, _loggedInProjectUser, _application.Events));
                    else
                    {
                        var userDetailDrawer = new UserDetail(project, _application.Events, _currentTabType, projectUser, _editSelectedUsersPermissionsDialog);
                        userDetailDrawer.Drawer.DeleteCommand = _deleteSelectedUsers;
                        AddDrawer(userDetailDrawer);
                    }

                    // Only the concrete ProjectUser type fires EntityViewed; other IProjectUser
                    // implementations open a drawer without raising the event.
                    if (projectUser is ProjectUser umo)
                        _application.Events.EntityViewed.Fire(umo, ApplicationArea.TeamManagement);

                    break;

                case UserGroup group:
                    AddDrawer(new GroupDetail(project, _application.Events, _currentTabType, group, _editSelectedUsersPermissionsDialog, _manageUserGroupMembersDialog));
                    _application.Events.EntityViewed.Fire(group, ApplicationArea.TeamManagement);
                    break;
                default:
                    // Any IAssignableObject other than a project user or a user group throws.
                    throw new SwitchCaseNotHandledException(assignable);
            }
        }

        public void OpenMultipleUserDrawer(ImmutableArray<IProjectUser> projectUsers)
        {
            var topDrawerViewModel = GetTopDrawerViewModel();

            // If the top drawer already shows several users, its selection is replaced in place
            // instead of a new drawer being added.
            switch (topDrawerViewModel)
            {
                case MultipleUserDetailViewModel multipleUserDetailViewModel:
                    multipleUserDetailViewModel.SelectedProjectUsers = projectUsers;
                    break;

                default:
                    var userDetailDrawer = new MultipleUserDetail(project, _application.Events, _currentTabType, projectUsers, _editSelectedUsersPermissionsDialog);
                    userDetailDrawer.Drawer.DeleteCommand = _deleteSelectedUsers;
                    AddDrawer(userDetailDrawer);
                    break;
            }
        }

        public void OpenMultipleUserGroupDrawer(ImmutableArray<UserGroup> userGroups)
        {
            var topDrawerViewModel = GetTopDrawerViewModel();

            switch (topDrawerViewModel)
            {
                case MultipleGroupDetailViewModel multipleGroupDetailViewModel:
                    multipleGroupDetailViewModel.SelectedUserGroups = userGroups;
                    break;

                default:
                    var groupDetailDrawer = new MultipleGroupDetail(project, _application.Events, _currentTabType, userGroups, _editSelectedUsersPermissionsDialog);
                    AddDrawer(groupDetailDrawer);
                    break;
            }
        }

        /// <summary>
        /// Returns null when no drawer is open or the top drawer is not an IDetailDrawer, which
        /// sends the multi-selection openers to their default branch.
        /// </summary>
        public DetailDrawerViewModelBase? GetTopDrawerViewModel() => HasOpenDrawer ? CurrentlyOpenDrawer() is IDetailDrawer drawer ? drawer.ViewModelBase : null : null;

        /// <summary>
        /// Hides the base method instead of overriding it, so the flag is reset only when CloseAll
        /// is called through a TeamManagementDrawerManager reference.
        /// </summary>
        public new void CloseAll()
        {
            IsViewingCurrentUser = false;
            base.CloseAll();
        }

        public override void CloseAllNoAnimation()
        {
            IsViewingCurrentUser = false;
            base.CloseAllNoAnimation();
        }

        public void SetCurrentTabType(EntityIdentifierType type) => _currentTabType = type;
    }
}
