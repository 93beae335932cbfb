/*
 * Shows one project user in a detail drawer. The constructor builds a UserDetailViewModel,
 * disposes it once the drawer has finished closing, and wires the edit-permissions link to a
 * dialog that is enabled only while CanEditUsers is true. On activation it binds email and role
 * for every user. Company, phone, title, sheet figures, guest licence and groups are bound only
 * when the view model has a typed project user; otherwise those rows are hidden. A companion
 * extension class fills a panel with per-role count labels for an edit-permissions view model and
 * keeps them updated as role counts change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Markup;
using DordeTor.DetailDrawers;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.ViewModels.Detail;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
using DordeTor.Library.Utils;
using ReactiveUI;

namespace DordeTor.Feature.Admin.UserManagement.DetailDrawers
{
    public partial class UserDetail : IDetailDrawer
    {
        public DetailDrawer Drawer => detailDrawer;
        public DetailDrawerViewModelBase ViewModelBase => ViewModel;

        public UserDetail(
            Project project,
            DordeTorEvents events,
            EntityIdentifierType source,
            IProjectUser projectUser,
            EditSelectedUsersPermissionsDialog editSelectedUsersPermissionsDialog)
        {
            InitializeComponent();

            // DataContext and ViewModel share one instance, so XAML bindings and the ReactiveUI
            // bindings below read the same state.
            DataContext = ViewModel = new UserDetailViewModel(
                project,
                projectUser,
                project.LoggedInProjectUser);

            // The view model is disposed when closing completes, not on deactivation, so it
            // outlives any deactivate/reactivate cycles while the drawer stays open.
            Drawer.CloseCompleted += (o, e) =>
            {
                ViewModel?.Dispose();
            };

            // The command can execute only while CanEditUsers is true. It opens the dialog for
            // just this user, passed as a one-element array.
            editUsersHyperlink.Command = ReactiveCommandEx.CreateFromTask(
                    this.WhenAnyValue(v => v.ViewModel.CanEditUsers),
                    async () =>
                    {
                        await editSelectedUsersPermissionsDialog.Invoke(
                            project,
                            events,
                            source,
                            new[] {projectUser});
                    }
                );

            // Every binding is added to the activation's disposables, so it is torn down on
            // deactivation and created again on the next activation.
            this.WhenActivated(disposables =>
            {
                DetailDrawerUtils.BindDetailDrawerBase(this, ViewModel!, disposables);

                // editUsersTextBlock.Visibility is also bound to IsUserGuestLicense further down,
                // so whichever source changes last sets it.
                this
                    .OneWayBind(
                        ViewModel,
                        vm => vm.CanEditUsers,
                        v => v.editUsersTextBlock.Visibility,
                        x => x ? Visibility.Visible : Visibility.Collapsed)
                    .AddTo(disposables);

                this
                    .OneWayBind(
                        ViewModel,
                        vm => vm.CanEditUsers,
                        v => v.editUsersHyperlink.IsEnabled)
                    .AddTo(disposables);

                this
                    .OneWayBind(
                        ViewModel,
                        vm => vm.ProjectUser.Email,
                        v => v.emailTextBlock.Text)
                    .AddTo(disposables);

                this
                    .OneWayBind(
                        ViewModel,
                        vm => vm.ProjectUser.Role.EffectiveLabel,
                        v => v.roleTextBlock.Text)
                    .AddTo(disposables);

                // This check runs once per activation. A typed user that appears later does not
                // add these bindings until the view activates again.
                if (ViewModel.TypedProjectUser != null)
                {
                    this
                        .OneWayBind(
                            ViewModel,
                            vm => vm.TypedProjectUser,
                            v => v.heroContent.Content)
                        .AddTo(disposables);

                    // The company row collapses when Company is null or empty. The phone and title
                    // rows below follow the same rule.
                    this
                        .OneWayBind(
                            ViewModel,
                            vm => vm.TypedProjectUser!.User.Company,
                            v => v.companyContent.Visibility,
                            x => string.IsNullOrEmpty(x) ? Visibility.Collapsed : Visibility.Visible)
                        .AddTo(disposables);

                    this
                        .OneWayBind(
                            ViewModel,
                            vm => vm.TypedProjectUser!.User.Company,
                            v => v.companyTextBlock.Text)
                        .AddTo(disposables);

                    this
                        .OneWayBind(
                            ViewModel,
                            vm => vm.TypedProjectUser!.User.Phone,
                            v => v.phoneContent.Visibility,
                            x => string.IsNullOrEmpty(x) ? Visibility.Collapsed : Visibility.Visible)
                        .AddTo(disposables);

                    this
                        .OneWayBind(
                            ViewModel,
                            vm => vm.TypedProjectUser!.User.Phone,
                            v => v.phoneTextBlock.Text)
                        .AddTo(disposables);

                    // The whole User is bound here because StringFormatter.FormatSheetCount builds
                    // the limit text from the user object.
                    this
                        .OneWayBind(
                            ViewModel,
                            vm => vm.TypedProjectUser!.User,
                            v => v.sheetLimitTextBlock.Text,
                            x => StringFormatter.FormatSheetCount(x))
                        .AddTo(disposables);

                    this
                        .OneWayBind(
                            ViewModel,
                            vm => vm.TypedProjectUser!.User.SheetCount,
                            v => v.sheetCountTextBlock.Text)
                        .AddTo(disposables);

                    this
                        .OneWayBind(
                            ViewModel,
                            vm => vm.TypedProjectUser!.User.Title,
                            v => v.titleContent.Visibility,
                            x => string.IsNullOrEmpty(x) ? Visibility.Collapsed : Visibility.Visible)
                        .AddTo(disposables);

                    this
                        .OneWayBind(
                            ViewModel,
                            vm => vm.TypedProjectUser!.User.Title,
                            v => v.titleTextBlock.Text)
                        .AddTo(disposables);
                    // No converter is given for the bool-to-Visibility step, so ReactiveUI's
                    // registered type converters handle it.
                    this
                        .OneWayBind(
                            ViewModel,
                            vm => vm.TypedProjectUser!.User.IsLoggedInUser,
                            v => v.panelCurrentUserInformation.Visibility)
                        .AddTo(disposables);
                    // The collaboration text is inverted: it is visible for users without a guest
                    // licence and hidden for guest-licence users.
                    this
                        .OneWayBind(
                            ViewModel,
                            vm => vm.IsUserGuestLicense,
                            v => v.guestCollaborationText.Visibility,
                            x => x.ToVisibilityInverted())
                        .AddTo(disposables);
                    this
                        .OneWayBind(
                            ViewModel,
                            vm => vm.IsUserGuestLicense,
                            v => v.editUsersTextBlock.Visibility,
                            x => x.ToVisibility())
                        .AddTo(disposables);

                    this
                        .OneWayBind(
                            ViewModel,
                            vm => vm.GuestLicenseString,
                            v => v.guestCollaborationText.Text)
                        .AddTo(disposables);
                    // The groups section shows only when UserGroups has at least one item, and the
                    // list below takes the same collection as its items.
                    this
                        .OneWayBind(
                            ViewModel,
                            vm => vm.UserGroups,
                            v => v.groupSectionStackPanel.Visibility,
                            x => x.Any().ToVisibility())
                        .AddTo(disposables);
                    this
                        .OneWayBind(
                            ViewModel,
                            vm => vm.UserGroups,
                            v => v.groupsList.ItemsSource)
                        .AddTo(disposables);
                }
                else
                {
                    // Without a typed user there is no company, phone, title or current-user data,
                    // so those rows are collapsed for this activation.
                    companyContent.Visibility = Visibility.Collapsed;
                    phoneContent.Visibility = Visibility.Collapsed;
                    titleContent.Visibility = Visibility.Collapsed;
                    panelCurrentUserInformation.Visibility = Visibility.Collapsed;
                }
            });
        }
    }

    public static class UsersPermissionsDetailExtensions
    {
        /// <summary>
        /// Shows "count role" only when the role has an entry above zero. For example, 3 for
        /// "Editor" gives "3 Editor". A missing role or a zero count collapses the block.
        /// </summary>
        public static void SetTextBlockFromRole(
            this EditUsersPermissionsDetailViewModel viewModel,
            string role,
            TextBlock textBlock)
        {
            if (viewModel.RoleCountDictionary.ContainsKey(role) && viewModel.RoleCountDictionary[role] > 0)
            {
                textBlock.Text = $"{viewModel.RoleCountDictionary[role]} {role}";
                textBlock.Visibility = Visibility.Visible;
            }
            else { textBlock.Visibility = Visibility.Collapsed; }
        }

        /// <summary>
        /// Each block refreshes on the main thread whenever RoleCountDictionary changes to a
        /// non-null value. The subscription lives in the caller's disposable, so the block stops
        /// updating only when that is disposed.
        /// </summary>
        private static TextBlock BuildTextBlockFromRole(
            this EditUsersPermissionsDetailViewModel viewModel,
            string role,
            CompositeDisposable disposable)
        {
            var textBlock = new TextBlock();
            viewModel.WhenAnyValueNotNull(v => v.RoleCountDictionary)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(_ => SetTextBlockFromRole(viewModel, role, textBlock))
                .AddTo(disposable);
            return textBlock;
        }

        /// <summary>
        /// The container is cleared first, so each call replaces the previous labels rather than
        /// adding to them.
        /// </summary>
        public static void BuildAllLoadedRoles(
            this EditUsersPermissionsDetailViewModel viewModel,
            MarginStackPanel textBlocksContainer,
            ChildObjectList<Role> roles,
            CompositeDisposable disposable)
        {
            textBlocksContainer.Children.Clear();

            var textBlocks = new List<TextBlock>();
            textBlocks.Add(BuildTextBlockFromRole(viewModel, Localization.Resources.Invited, disposable));
            textBlocks.AddRange(roles.Select(
                role =>
                {
                    return BuildTextBlockFromRole(viewModel, role.EffectiveLabel, disposable);
                }));
            // Each block is inserted at index 0, so the display order is reversed. For roles A and
            // B the built list is Invited, A, B, and it shows as B, A, Invited.
            textBlocks.ForEach(textBlock => { textBlocksContainer.Children.Insert(0, textBlock); });
        }
    }
}
