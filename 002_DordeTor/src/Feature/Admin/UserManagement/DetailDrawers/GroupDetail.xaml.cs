/*
 * Shows a user group in a detail drawer: its member list, a placeholder shown when there are no
 * members, and two hyperlinks, one for editing member permissions and one for managing membership.
 * The view model is built from the project, events, source, group and the two dialogs. It is
 * disposed when the drawer finishes closing. On activation, each link's visibility follows a
 * permission flag on the view model, and its command comes from the view model.
 */
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Controls;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Utils;
using DordeTor.DetailDrawers;
using DordeTor.Library;
using DordeTor.Library.Feature.Admin;
using DordeTor.Library.ViewModels.Dialog;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Ui;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using ReactiveUI;

namespace DordeTor.Feature.Admin.UserManagement.DetailDrawers
{
    public class GroupDetailBase : ViewForUserControl<GroupDetailViewModel, UserDetail>
    {
    }

    public partial class GroupDetail : GroupDetailBase, IDetailDrawer
    {
        public DetailDrawer Drawer => this.detailDrawer;
        
        public DetailDrawerViewModelBase ViewModelBase => this.ViewModel;

        public GroupDetail(Project project, 
            DordeTorEvents events, 
            EntityIdentifierType source,
            UserGroup group,
            EditSelectedUsersPermissionsDialog editSelectedUsersPermissionsDialog,
            SelectUserToUserGroupDialog manageUserGroupMembersDialog)
        {
            this.InitializeComponent();

            // DataContext is assigned once here rather than bound, so it stays the same as the
            // view model set at construction.
            this.DataContext = this.ViewModel = new GroupDetailViewModel(project, events, source, group, editSelectedUsersPermissionsDialog, manageUserGroupMembersDialog);

            // Disposal waits for CloseCompleted so the drawer can finish closing with live
            // bindings.
            this.Drawer.CloseCompleted += (_, __) => { ViewModel?.Dispose(); };
            this.WhenActivated(disposables =>
            {
                this.BindDetailDrawerBase(this.ViewModel, disposables);

                // A false CanEditUsers hides the edit-users link by turning the flag into a
                // Visibility value.
                this.OneWayBind(
                    viewModel: this.ViewModel,
                    vmProperty: vm => vm.CanEditUsers,
                    viewProperty: v => v.editUsersTextBlock.Visibility,
                    selector: x => x.ToVisibility())
                    .AddTo(disposables);

                this.OneWayBind(
                    viewModel: this.ViewModel,
                    vmProperty: vm => vm.EditUsers,
                    viewProperty: v => v.editUsersHyperlink.Command)
                    .AddTo(disposables);

                // ItemsSource is set to the view model's Members collection.
                this.OneWayBind(
                    viewModel: this.ViewModel,
                    vmProperty: vm => vm.Members,
                    viewProperty: v => v.membersList.ItemsSource)
                    .AddTo(disposables);

                // No selector is given, so ReactiveUI's default conversion turns the property's
                // value into a Visibility.
                this.OneWayBind(
                    viewModel: this.ViewModel,
                    vmProperty: vm => vm.ShowMemberPlaceholderText,
                    viewProperty: v => v.membersPlaceholderTextBlock.Visibility)
                    .AddTo(disposables);

                // Manage-members visibility depends on CanEditUserGroup, independent of
                // CanEditUsers above.
                this.OneWayBind(
                    viewModel: this.ViewModel,
                    vmProperty: vm => vm.CanEditUserGroup,
                    viewProperty: v => v.manageUsersTextBlock.Visibility,
                    selector: x => x.ToVisibility())
                    .AddTo(disposables);

                this.OneWayBind(
                    viewModel: this.ViewModel,
                    vmProperty: vm => vm.ManageUserGroupMembers,
                    viewProperty: v => v.manageUsersHyperlink.Command)
                    .AddTo(disposables);
            });
        }
    }
}
