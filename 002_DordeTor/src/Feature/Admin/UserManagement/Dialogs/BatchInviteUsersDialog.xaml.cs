/*
 * Lets an admin type several addresses into a token text box and confirms the batch before
 * inviting. The constructor builds the view model and hands it ConfirmInviteMultipleUsers as a
 * callback. On activation, Bind wires the selected tokens and the box's has-content state into
 * that view model. ConfirmInviteMultipleUsers returns true at once when no entry is invalid.
 * Otherwise it shows a two-button prompt counting valid and invalid entries, and returns focus to
 * the box if the prompt is not accepted.
 */
namespace DordeTor.Feature.Admin.UserManagement.Dialogs
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using DordeTor.Utils.Extensions;
    using DordeTor.Library.DataModels;
    using DordeTor.Library.Events;
    using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
    using DordeTor.Localization;
    using DordeTor.Ui;
    using DordeTor.Ui.Dialogs;
    using DordeTor.Ui.Utils;
    using DordeTor.Utils.Dialogs;
    using ReactiveUI;
    using System.Reactive.Disposables;
    using System.Reactive.Linq;

    /// <summary>
    /// Interaction logic for BatchInviteUsersDialog.xaml
    /// </summary>
    public class BatchInviteUsersDialogBase : ViewForDialog<BatchInviteUsersDialogViewModel, BatchInviteUsersDialog> { }

    public partial class BatchInviteUsersDialog : BatchInviteUsersDialogBase, IDialog
    {
        /// <summary>
        /// Built by InviteRealUsersDialog's factory, with the current project and the events from
        /// the registry; the typed text becomes email tokens through the view model's IsEmail.
        /// </summary>
        public BatchInviteUsersDialog(Project project, DordeTorEvents events = null)
        {
            InitializeComponent();

            // The confirmation prompt reuses this title and primary button text, so both dialogs
            // read alike.
            ViewModel = new BatchInviteUsersDialogViewModel(events, ConfirmInviteMultipleUsers, project)
            {
                Title = DordeTor.Localization.Resources.InviteUsersWindowTitle,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = DordeTor.Localization.Resources.Invite
            };
            inviteesTextBox.TokenMatcher = BatchInviteUsersDialogViewModel.IsEmail;

            // Bindings are made on each activation and disposed with the CompositeDisposable when
            // the view deactivates.
            this.WhenActivated(disposables => Bind(disposables));
        }

        private void Bind(CompositeDisposable disposables)
        {
            this.OneWayBind(ViewModel, vm => vm.Emails, v => v.inviteesTextBox.SelectedItems).AddTo(disposables);
            // HasContentChanged carries no value, so each event reads HasContent afresh and pushes
            // it to HasTextOrTokens; the handler is removed on disposal.
            Observable.FromEventPattern(
                handler => inviteesTextBox.HasContentChanged += handler,
                handler => inviteesTextBox.HasContentChanged -= handler)
                .Select(_ => inviteesTextBox.HasContent)
                .BindTo(this, x => x.ViewModel.HasTextOrTokens).AddTo(disposables);
        }

        public async Task<bool> ConfirmInviteMultipleUsers(string[] toBeInvitedEmails, int invalidCount)
        {
            // When nothing is invalid there is no prompt, and the caller gets true without a
            // dialog.
            if (invalidCount == 0) return true;
            string valid;
            string invalid;
            // A single address is named in the caption; zero or several addresses fall to the
            // plural branch, which counts them.
            if (toBeInvitedEmails.Length == 1)
            {
                valid = string.Format(DordeTor.Localization.Resources.DialogInviteUserCaption, toBeInvitedEmails.First());
                invalid = DordeTor.Localization.Resources.DialogInviteUserInvalidCaption;
            }
            else
            {
                valid = string.Format(DordeTor.Localization.Resources.DialogInviteUsersCaption,
                    PluralLists.PersonPluralForms.ToCountAndObject(toBeInvitedEmails.Length));
                // For example, 2 invalid entries give the multiple-invalid caption formatted with
                // 2, while exactly 1 gives the fixed one-invalid caption.
                invalid = invalidCount > 1
                    ? string.Format(DordeTor.Localization.Resources.DialogInviteUsersMultipleInvalidCaption, invalidCount)
                    : DordeTor.Localization.Resources.DialogInviteUsersOneInvalidCaption;
            }

            // invalidCount is at least 1 here, so the invalid line is joined below the valid one.
            var caption = invalidCount > 0 ? valid + '\n' + invalid : valid;

            var dialog = new BasicDialog(new DialogViewModelBase(caption)
            {
                Title = DordeTor.Localization.Resources.InviteUsersWindowTitle,
                ButtonMode = DialogButtonMode.TwoButtons,
                PrimaryButtonText = DordeTor.Localization.Resources.Invite
            });
            var result = await DialogManager.ShowDialog(dialog);
            // Any result other than Primary, such as a dismissal, puts focus back in the box so
            // entries can be corrected.
            if (result != DialogResult.Primary) this.inviteesTextBox.FullFocus();
            return result == DialogResult.Primary;
        }
    }
}
