/*
 * Builds the detail drawer for several selected user groups. The constructor creates a
 * MultipleGroupDetailViewModel from the project, events, source tab type, groups and permissions
 * dialog, and disposes it when the drawer finishes closing. On each activation it builds the role
 * rows and binds the member count, the edit-users command and the role section's visibility.
 */
using DordeTor.DetailDrawers;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
using DordeTor.Library.ViewModels.Detail;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Ui;
using DordeTor.Utils.Extensions;

using ReactiveUI;

using System.Collections.Immutable;
using System.Reactive.Disposables;
using System.Windows;

namespace DordeTor.Feature.Admin.UserManagement.DetailDrawers
{
    public partial class MultipleGroupDetail : MultipleGroupDetailBase, IDetailDrawer
    {
        public DetailDrawer Drawer => detailDrawer;

        public DetailDrawerViewModelBase ViewModelBase => ViewModel;

        public MultipleGroupDetail(Project project, DordeTorEvents events, EntityIdentifierType source, ImmutableArray<UserGroup> selectedUserGroups, EditSelectedUsersPermissionsDialog editSelectedUsersPermissionsDialog)
        {
            // DataContext and ViewModel are both assigned before InitializeComponent, so any
            // markup binding through DataContext sees the view model as soon as it loads.
            DataContext = ViewModel = new MultipleGroupDetailViewModel(project, events, source, selectedUserGroups, editSelectedUsersPermissionsDialog);

            InitializeComponent();

            // The view model is disposed when the close finishes, not on deactivation, so it
            // outlives the bindings that deactivation removes.
            Drawer.CloseCompleted += (o, e) => ViewModel?.Dispose();

            this.WhenActivated(disposables =>
            {
                // Everything added to disposables here is torn down on deactivation and rebuilt on
                // the next activation.
                ViewModel.BuildAllLoadedRoles(roleMarginStackPanel, project.Roles, disposables);
                this.BindDetailDrawerBase(ViewModelBase, disposables);

                this.OneWayBind(ViewModel,
                                vm => vm.SelectedMembersCount,
                                v => v.membersCount.Text)
                    .AddTo(disposables);

                this.OneWayBind(ViewModel,
                                vm => vm.EditUsers,
                                v => v.editUsersHyperlink.Command)
                    .AddTo(disposables);

                this.OneWayBind(ViewModel,
                                vm => vm.HasUsers,
                                v => v.roleContent.Visibility)
                    .AddTo(disposables);
            });
        }
    }
}
