/*
 * Defines the detail drawer for several selected project users, plus its ReactiveUI base class.
 * The constructor loads the markup, creates a MultipleUserDetailViewModel and disposes it when the
 * drawer's close completes. Each activation builds the role rows and binds the edit-users text's
 * visibility and the link's command, and all of these bindings are released on deactivation.
 */
using DordeTor.DetailDrawers;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
using DordeTor.Library.ViewModels.Detail;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;

using ReactiveUI;

using System.Collections.Immutable;
using System.Reactive.Disposables;

namespace DordeTor.Feature.Admin.UserManagement.DetailDrawers
{
    /// <summary>
    /// Non-generic base that ties MultipleUserDetail to MultipleUserDetailViewModel for ReactiveUI
    /// binding.
    /// </summary>
    public class MultipleUserDetailBase : ViewForUserControl<MultipleUserDetailViewModel, MultipleUserDetail>
    {
    }

    public partial class MultipleUserDetail : MultipleUserDetailBase, IDetailDrawer
    {
        public DetailDrawer Drawer => detailDrawer;
        public DetailDrawerViewModelBase ViewModelBase => ViewModel;

        public MultipleUserDetail(Project project, DordeTorEvents events, EntityIdentifierType source, ImmutableArray<IProjectUser> selectedProjectusers, EditSelectedUsersPermissionsDialog editSelectedUsersPermissionsDialog)
        {
            InitializeComponent();
            // ViewModel must be set here, before activation, because the WhenActivated callback
            // dereferences it.
            ViewModel = new MultipleUserDetailViewModel(project, events, source, selectedProjectusers, editSelectedUsersPermissionsDialog);

            Drawer.CloseCompleted += (o, e) => ViewModel?.Dispose();

            this.WhenActivated(disposables =>
            {
                ViewModel.BuildAllLoadedRoles(roleMarginStackPanel, project.Roles, disposables);
                this.BindDetailDrawerBase(ViewModelBase, disposables);

                // ToVisibility turns the CanEditUsers boolean into a Visibility, so the edit-users
                // text follows whether editing is allowed.
                this.OneWayBind(ViewModel,
                                vm => vm.CanEditUsers,
                                v => v.editUsersTextBlock.Visibility,
                                x => x.ToVisibility())
                    .AddTo(disposables);

                this.OneWayBind(ViewModel,
                                vm => vm.EditUsers,
                                v => v.editUsersHyperlink.Command)
                    .AddTo(disposables);
            });
        }
    }
}
