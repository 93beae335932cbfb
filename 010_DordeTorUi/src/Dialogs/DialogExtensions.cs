using DordeTor.Utils.Dialogs;

namespace DordeTor.Ui.Dialogs
{
    public static class DialogExtensions
    {
        /// <summary>
        /// Maps the dialog's button mode onto a message box; pressing the primary button gives OK,
        /// secondary gives Cancel, optional gives Option, and anything else gives None.
        /// </summary>
        public static DialogResult ToMessageBoxEx(this Dialog dialog)
        {
            var dialogViewModelBase = (dialog as IDialog)?.ViewModelBase;
            MessageBoxExButton primaryButton = null;
            MessageBoxExButton secondaryButton = null;
            MessageBoxExButton optionalButton = null;

            // Only the two modes that include an optional button create one; other modes leave it
            // null.
            if (dialogViewModelBase.ButtonMode == DialogButtonMode.ThreeButtons)
            {
                optionalButton = new MessageBoxExButton(dialogViewModelBase.OptionalButtonText);
            }

            if (dialogViewModelBase.ButtonMode == DialogButtonMode.TwoButtons || dialogViewModelBase.ButtonMode == DialogButtonMode.ThreeButtons)
            {
                secondaryButton = new MessageBoxExButton(dialogViewModelBase.SecondaryButtonText ?? dialog.SecondaryButtonText);
            }

            if (dialogViewModelBase.ButtonMode == DialogButtonMode.ThreeButtons || dialogViewModelBase.ButtonMode == DialogButtonMode.TwoButtons || dialogViewModelBase.ButtonMode == DialogButtonMode.OneButton)
            {
                // The primary button is marked as the default, so it is the one chosen by the
                // Enter key. An unset text takes the dialog's default label (OK, Cancel).
                primaryButton = new MessageBoxExButton(dialogViewModelBase.PrimaryButtonText ?? dialog.PrimaryButtonText).Default;
            }

            var result  = MessageBoxEx.Show(dialogViewModelBase.Title, dialogViewModelBase.Caption, MessageBoxType.Question, primaryButton, secondaryButton, optionalButton);
            // Results are compared by reference, so each check is only meaningful when that button
            // was created; a mode that creates none of them ends in Escaped.
            if (result == primaryButton)
            {
                return DialogResult.Primary;
            }

            if (result == secondaryButton)
            {
                return DialogResult.Secondary;
            }

            if (result == optionalButton)
            {
                return DialogResult.Optional;
            }

            return DialogResult.Escaped;
        }
    }
}
