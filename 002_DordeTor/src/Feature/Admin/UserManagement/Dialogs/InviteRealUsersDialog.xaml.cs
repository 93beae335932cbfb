/*
 * Shows the invite dialog for a project, with a role choice and a taggable text box of addresses.
 * The view model gets two callbacks: one opens the batch invite dialog from the supplied factory,
 * and the other reports that a user is already on the project. The role radio buttons, the typed
 * text and the list of known users are bound on activation.
 */
namespace DordeTor.Feature.Admin.UserManagement.Dialogs
{
    using System;
    using System.Reactive.Disposables;
    using System.Windows;
    using DordeTor.Library.DataModels;
    using DordeTor.Library.Events;
    using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
    using static DordeTor.Library.ViewModels.Dialog.DialogList;
    using DordeTor.Localization;
    using DordeTor.Ui;
    using DordeTor.Ui.Dialogs;
    using ReactiveUI;
    using DordeTor.Ui.Utils;
    using DordeTor.Utils.Dialogs;
    using DordeTor.Utils.Extensions;
    using System.Threading.Tasks;

    /// <summary>
    /// Interaction logic for InviteRealUsersDialog.xaml
    /// </summary>
    public class InviteRealUsersDialogBase : ViewForDialog<InviteRealUsersDialogViewModel, InviteRealUsersDialog> { }

    public partial class InviteRealUsersDialog : InviteRealUsersDialogBase, IDialog
    {
        public InviteRealUsersDialog(
            Project project, 
            DordeTorEvents events = null, 
            Func<BatchInviteUsersDialog> inviteUsersFactory = null)
        {
            InitializeComponent();

            // The factory is called inside the lambda, so each request builds a fresh batch
            // dialog, which is shown with Window passed alongside it.
            ViewModel = new InviteRealUsersDialogViewModel(project, events,
                () => { return DialogManager.ShowDialog(Window, inviteUsersFactory()); },
                CannotInviteUserAlreadyOnProject);

            this.WhenActivated(disposable => {
                 this.Bind(ViewModel, vm => vm.IsAdminRoleSelected, v => v.adminRadioButton.IsChecked).AddTo(disposable);
                 this.Bind(ViewModel, vm => vm.IsPowerCollaboratorRoleSelected, v => v.powerCollaboratorRadioButton.IsChecked).AddTo(disposable);
                 this.Bind(ViewModel, vm => vm.IsCollaboratorRoleSelected, v => v.collaboratorRadioButton.IsChecked).AddTo(disposable);
                 // The binding is two-way, so text typed in the box reaches EmailsToInvite and
                 // view model changes show in the box.
                 this.Bind(ViewModel, vm => vm.EmailsToInvite, v => v.inviteUserTaggableTextBox.PlainText).AddTo(disposable);
                 this.OneWayBind(ViewModel, vm => vm.AllDatabaseUsers, v => v.inviteUserTaggableTextBox.ItemsSource).AddTo(disposable);
             });

             // Focus is requested in the constructor, before the activation bindings run.
             inviteUserTaggableTextBox.FullFocus();
        }

        /// <summary>
        /// Shows a one-button error and completes once it is dismissed; the dialog result is not
        /// used.
        /// </summary>
        private async Task CannotInviteUserAlreadyOnProject()
        {
            var dialog = new BasicDialog(new DialogViewModelBase(DordeTor.Localization.Resources.CannotInviteUserAlreadyInvitedToProject)
            {
                Title = DordeTor.Localization.Resources.FailedToInviteUser,
                ButtonMode = DialogButtonMode.OneButton,
            });

            await DialogManager.ShowDialog(dialog);
        }
    }
}
