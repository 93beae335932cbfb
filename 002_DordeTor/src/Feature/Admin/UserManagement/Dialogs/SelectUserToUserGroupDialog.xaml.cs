/*
 * Shows a dialog for choosing users to add to a user group. Activation binds the view model's
 * filter text, filtered and pending user lists, selection count and commands to the search box,
 * both lists and the clear-all control. It then preselects the existing users. Click handlers
 * forward check-all and remove actions to view-model commands, and row checkboxes toggle their
 * row's selection instead of themselves.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
using DordeTor.Ui;
using DordeTor.Ui.Dialogs;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Feature.Admin.UserManagement.Dialogs
{
    public class SelectUserToUserGroupDialogBase : ViewForDialog<SelectUserToUserGroupDialogViewModel, SelectUserToUserGroupDialog>
    {}

    public partial class SelectUserToUserGroupDialog : SelectUserToUserGroupDialogBase, IDialog
    {
        public SelectUserToUserGroupDialog(SelectUserToUserGroupDialogViewModel viewModel)
        {
            // Set before InitializeComponent so the dialog has no inherited DataContext; the
            // activation binding below assigns the view model to it.
            DataContext = null;

            InitializeComponent();

            ViewModel = viewModel;

            this.WhenActivated(disposables =>
            {
                // Keeps DataContext in step with ViewModel, so XAML bindings against the view
                // model still resolve if ViewModel is replaced.
                this.WhenAnyValue(v => v.ViewModel)
                    .BindTo(this, x => x.DataContext)
                    .AddTo(disposables);

                this.Bind(ViewModel, vm => vm.UserFilterText, v => v.searchTextBox.Text).AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.SelectedUsers, v => v.allUserList.SelectedItemsList).AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.NumUserSelectedLabel, v => v.numUserSelected.Text).AddTo(disposables);

                // The boolean reaches Visibility through ReactiveUI's binding type conversion.
                this.OneWayBind(ViewModel, vm => vm.IsUserSelected, v => v.numUserSelected.Visibility)
                    .AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.IsUserSelected, v => v.clearAllSelectedUser.Visibility).AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.PendingUsers, v => v.pendingUserList.ItemsSource).AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.FilteredUsers, v => v.allUserList.ItemsSource).AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.ClearAllUsersCommand, v => v.clearAllSelectedUser.Command).AddTo(disposables);

                // Runs on every activation and treats a null ExistingUsers as an empty list.
                foreach (var user in ViewModel.ExistingUsers ?? System.Array.Empty<ProjectUser>())
                {
                    allUserList.SelectedItemsList.Add(user);
                }
            });
        }

        private void CheckAllUserClicked(object sender, RoutedEventArgs e)
        {
            ViewModel.CheckAllUsersCommand.SafeExecute();
        }

        private void RemoveSelectedUserClicked(object sender, RoutedEventArgs e)
        {
            // The clicked element's DataContext becomes the command parameter.
            ViewModel.RemoveSelectedUserCommand.SafeExecute(((FrameworkElement)sender).DataContext, true);
        }

        private void CheckBox_PreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Marking the mouse-down handled stops the checkbox from toggling itself.
            e.Handled = true;
            var parentDataGridRow = ((System.Windows.Controls.CheckBox)sender).FindAncestorOrSelf<System.Windows.Controls.DataGridRow>();
            // Flipping the enclosing row's selection replaces the checkbox toggle.
            parentDataGridRow.IsSelected = !parentDataGridRow.IsSelected;
        }
    }
}
